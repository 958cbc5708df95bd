/*
 * Report group kinds numbered 1 to 4; zero matches no member.
 */
namespace CymeZa.Common.Reporting.Enum
{
  public enum ReportGroupType
  {
    ChurchSpecific = 1,
    ClassicView = 2,
    ImprovedView = 3,
    ChildGroup = 4
  }
}
