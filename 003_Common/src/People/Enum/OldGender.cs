/*
 * Marked Obsolete, so each use compiles with a warning pointing to Gender.
 */
namespace CymeZa.Common.People.Enum
{
  using System;

  [ Serializable ]
  [ Obsolete( "OldGender is obsolete, use Gender for all new code" )]
  public enum OldGender
  {
    Unspecified = 0,
    Male = 1,
    Female = 2
  }
}
