namespace CymeZa.Common.People.Enum.Search
{
  using System;

  /// <summary>
  /// Operators And 1, Or 2 and Null 3; zero matches none.
  /// </summary>
  [Serializable]
  public enum OperatorType
  {
    And = 1,
    Or = 2,
    Null = 3
  }
}
