/*
 * Individual type groups: Participant 1, Staff 2; zero matches neither.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum IndividualTypeGroupType
  {
    Participant = 1,
    Staff = 2
  }
}
