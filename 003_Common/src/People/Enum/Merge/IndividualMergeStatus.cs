/*
 * Merge states numbered 1 to 4; zero matches no member.
 */
namespace CymeZa.Common.People.Enum.Merge
{
  using System;

  [Serializable]
  public enum IndividualMergeStatus
  {
    Pending = 1,
    Processing = 2,
    Completed = 3,
    Failed = 4
  }
}
