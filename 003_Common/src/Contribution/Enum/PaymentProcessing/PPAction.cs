/*
 * Payment-processing actions; None is 3, so a default zero is not None.
 */
namespace CymeZa.Common.Contribution.Enum.PaymentProcessing
{
  using System;

  [ Serializable ]
  public enum PPAction
  {
    Hold = 1,
    Retry = 2,
    None = 3
  }
}
