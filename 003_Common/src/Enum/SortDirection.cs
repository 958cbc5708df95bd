namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// Sort directions; ASC is 0, so it is the default.
  /// </summary>
  [Serializable]
  public enum SortDirection
  {
    ASC = 0,
    DESC = 1
  }
}
