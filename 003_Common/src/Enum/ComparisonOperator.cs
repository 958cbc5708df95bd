/*
 * Comparison operators numbered 1 to 15 with no gaps; None is 13, and a default zero matches no
 * member.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum ComparisonOperator
  {
    EqualTo = 1,
    GreaterThan = 2,
    LessThan = 3,
    GreaterThanOrEqualTo = 4,
    LessThanOrEqualTo = 5,
    NotEqualTo = 6,
    Between = 7,
    IsNotNull = 8,
    IsNull = 9,
    BeginsWith = 10,
    EndsWith = 11,
    Contains = 12,
    None = 13,
    DoesNotContain = 14,
    Custom = 15
  }
}
