namespace CymeZa.Common.Enum
{
  /// <summary>
  /// Kinds of stored document content, numbered 1 to 9; zero matches no member.
  /// </summary>
  public enum DocumentContentType
  {
    ReportImage = 1,
    ReferenceImage = 2,
    StatementFileStatement = 3,
    ReportFile = 4,
    EmailTemplate = 5,
    EmailContent = 6,
    EmailAttachment = 7,
    CheckInTheme = 8,
    ReportImageUpload = 9,
  }
}
