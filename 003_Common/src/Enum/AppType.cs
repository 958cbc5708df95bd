namespace CymeZa.Common.Enum
{
  /// <summary>
  /// Application kinds numbered 1 to 5; zero matches no member.
  /// </summary>
  public enum AppType
  {
    FellowshipOnePortal = 1,
    FellowshipOneWebLink = 2,
    FellowshipOneBatchUpload = 3,
    FellowshipOneReportLibrary = 4,
    FellowshipOneGroups = 5
  }
}
