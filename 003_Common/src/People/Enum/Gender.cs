/*
 * Genders; Coed is 0, so it is the default value.
 */
namespace CymeZa.Common.People.Enum
{
  using System;

  [Serializable]
  public enum Gender
  {
    Coed = 0,
    Male = 1,
    Female = 2
  }
}
