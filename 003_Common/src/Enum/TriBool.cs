namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// Three-state boolean; Null is int.MinValue, so default(TriBool) is False, not Null.
  /// </summary>
  [Serializable]
  public enum TriBool
  { Null = -2147483648, False = 0, True = 1 }
}
