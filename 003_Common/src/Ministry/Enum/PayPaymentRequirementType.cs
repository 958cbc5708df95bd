/*
 * Payment requirement kinds numbered 1 to 3; zero matches no member.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum PayPaymentRequirementType
  {
    Partial = 1,
    Full = 2,
    PartialCutoff = 3
  }
}
