/*
 * Account kinds with explicit ints, which jump from Cash 2 to ACH 13.
 */
namespace CymeZa.Common.Contribution.Enum
{
  using System;

  [ Serializable ]
  public enum AccountType
  {
    Checking = 1,
    Cash = 2,
    ACH = 13,
    CreditCard = 14,
    Online = 15,
    Voucher = 16
  }
}
