/*
 * File upload states numbered 1 to 4; zero matches no member.
 */
namespace CymeZa.Common.Enum
{
  public enum FileUploadStatus
  {
    Pending = 1,
    InPrgress = 2,
    Complete = 3,
    Failed = 4
  }
}
