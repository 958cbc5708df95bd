namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// Value type tags numbered 0 to 11; Null is 0, the default value.
  /// </summary>
  [Serializable]
  public enum ValueTypeStructure
  {
    Null = 0,

    Boolean = 1,
    Byte = 2,
    Char = 3,
    DateTime = 4,
    Decimal = 5,
    Double = 6,
    Guid = 7,
    Int16 = 8,
    Int32 = 9,
    Int64 = 10,

    TriBool = 11
  }
}
