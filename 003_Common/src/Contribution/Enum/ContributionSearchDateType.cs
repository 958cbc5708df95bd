/*
 * Holds only Null, which is int.MinValue, the same value as Constant.INT_MINVALUE.
 */
namespace CymeZa.Common.Contribution.Enum
{
  using System;

  [ Serializable ]
  public enum ContributionSearchDateType
  {
    Null = -2147483648
  }
}
