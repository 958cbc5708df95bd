/*
 * Transaction states numbered 1 to 3; zero matches no member.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum TransactionStatusType
  {
    InProgress = 1,
    Complete = 2,
    Failed = 3
  }
}
