/*
 * Document owners: Individual 1, Household 2, and Default set to 255.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum DocumentType
  {
    Individual = 1,
    Household = 2,
    Default = 255
  }
}
