/*
 * Payment request kinds numbered 1 to 5; the trailing comma is allowed.
 */
namespace CymeZa.Common.Contribution.Enum.PaymentProcessing
{
  using System;

  [ Serializable ]
  public enum RequestType
  {
    CreditCard = 1,
    Refund = 2,
    ACH = 3,
    Cash = 4,
    Check = 5,
  }
}
