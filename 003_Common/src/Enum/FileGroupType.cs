/*
 * File groups: Individual 1, Household 5, Default 255; values are explicit.
 */
namespace CymeZa.Common.Enum
{
  using System;
  [Serializable]
  public enum FileGroupType
  {
    Individual = 1,
    Household = 5,
    Default = 255
  }
}
