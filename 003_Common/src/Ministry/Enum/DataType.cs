namespace CymeZa.Common.Ministry.Enum
{
  /// <summary>
  /// Data types numbered 0 to 6; Null is 0, the default.
  /// </summary>
  public enum DataType
  {
    Null = 0,
    Text = 1,
    Integer = 2,
    DateTime = 3,
    Option = 4,
    Currency = 5,
    Boolean = 6
  }
}
