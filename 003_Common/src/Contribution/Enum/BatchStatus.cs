/*
 * Batch states with explicit ints, where NotApplicable is the default 0.
 */
namespace CymeZa.Common.Contribution.Enum
{
  using System;

  [ Serializable ]
  public enum BatchStatus
  {
    NotApplicable = 0,
    DataEntry = 1,
    Authorization = 2,
    Settlement = 3,
    Pending = 4,
    Saved = 5
  }
}
