/*
 * Ways a contribution is paid, numbered 1 to 7; zero matches no member.
 */
namespace CymeZa.Common.Contribution.Enum
{
  using System;

  [ Serializable ]
  public enum ContributionType
  {
    Check = 1,
    Cash = 2,
    CreditCard = 3,
    NonCash = 4,
    ACH = 5,
    Voucher = 6,
    Null = 7
  }
}
