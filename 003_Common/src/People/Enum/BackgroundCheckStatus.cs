/*
 * Background check states; Submitted is 1 and the rest follow, ending with Failed at 5.
 */
namespace CymeZa.Common.People.Enum
{
  public enum BackgroundCheckStatus
  {
    Submitted = 1,
    Accepted,
    Rejected,
    Complete,
    Failed
  }
}
