/*
 * Merchant providers numbered from 1; a zero value matches no member.
 */
namespace CymeZa.Common.Contribution.Enum.PaymentProcessing
{
  using System;

  [ Serializable ]
  public enum MerchantProvider
  {
    Cybersource = 1,

    ProfitStars = 2
  }
}
