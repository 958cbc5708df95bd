namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// Distance units: mi is 1 and km 2; zero matches neither.
  /// </summary>
  [Serializable]
  public enum RadiusUnit
  {
    mi = 1,
    km = 2
  }
}
