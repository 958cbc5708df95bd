/*
 * Applications numbered 1 to 5; zero, the default value, matches none.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum FTApplication
  {
    Portal = 1,
    CheckIn = 2,
    Contribution = 3,
    WebLink = 4,
    DYD = 5
  }
}
