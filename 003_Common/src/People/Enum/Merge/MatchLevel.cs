/*
 * Match levels 1 to 3, rising from Low to High.
 */
namespace CymeZa.Common.People.Enum.Merge
{
  using System;

  [Serializable]
  public enum MatchLevel
  {
    Low = 1,
    Medium = 2,
    High = 3
  }
}
