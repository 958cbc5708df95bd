/*
 * Statement request states; Null is -1 and Deleted is 0, the default value.
 */
namespace CymeZa.Common.Contribution.Enum
{
  using System;

  [ Serializable ]
  public enum StatementRequestStatus
  {
    Null = -1,
    Deleted = 0,
    Pending = 1,
    Processing = 2,
    Completed = 3,
    Failed = 4
  }
}
