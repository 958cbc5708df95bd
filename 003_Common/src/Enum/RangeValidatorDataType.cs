namespace CymeZa.Common.Enum
{
  /// <summary>
  /// Range validator data types; Int is 0, so it is the default.
  /// </summary>
  public enum RangeValidatorDataType
  {
    Int = 0,
    Double = 1,
    Currency = 2
  }
}
