/*
 * Batch kinds; Null equals int.MinValue, like Constant.INT_MINVALUE, and default 0 names no
 * member.
 */
namespace CymeZa.Common.Contribution.Enum
{
  using System;

  [ Serializable ]
  public enum BatchType
  {
    Null = -2147483648,
    Standard = 1,
    CreditCard = 2,
    RemoteDepositCapture = 3
  }
}
