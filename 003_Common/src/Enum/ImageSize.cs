/*
 * Image sizes from 0 to 3; the default value is Small.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum ImageSize
  {
    Small = 0,
    Medium = 1,
    Large = 2,
    Original = 3
  }
}
