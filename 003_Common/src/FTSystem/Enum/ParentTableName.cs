/*
 * Parent table names in upper snake case, numbered 1 to 7.
 */
namespace CymeZa.Common.FTSystem.Enum
{
  using System;

  [Serializable]
  public enum ParentTableName
  {
    EXPERIENCE_TYPE = 1,

    ATTRIBUTE_GROUP = 2,

    ATTRIBUTE = 3,

    BUILDING = 4,

    ROOM = 5,

    SCHOOL = 6,

    INDIVIDUAL_GROUP = 7
  }
}
