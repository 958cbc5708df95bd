namespace CymeZa.Common.People.Enum.Search
{
  using System;

  /// <summary>
  /// Search data types numbered 1 to 5; zero matches no member.
  /// </summary>
  [Serializable]
  public enum DataType
  {
    String = 1,
    Numeric = 2,
    Date = 3,
    DateRange = 4,
    Boolean = 5
  }
}
