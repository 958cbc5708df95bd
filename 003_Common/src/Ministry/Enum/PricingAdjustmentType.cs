/*
 * Pricing adjustment kinds numbered 1 to 4; zero matches no member.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum PricingAdjustmentType
  {
    PromoCode = 1,
    StaffDiscount = 2,
    General = 3,
    Removed = 4
  }
}
