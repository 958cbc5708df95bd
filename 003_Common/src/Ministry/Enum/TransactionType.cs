/*
 * Transaction kinds: Payment 1, Refund 2; zero matches neither.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum TransactionType
  {
    Payment = 1,
    Refund = 2
  }
}
