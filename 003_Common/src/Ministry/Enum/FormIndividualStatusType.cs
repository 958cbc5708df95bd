/*
 * Form progress states numbered 1 to 4; zero matches no member.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum FormIndividualStatusType
  {
    Form = 1,
    Questions = 2,
    Checkout = 3,
    Complete = 4
  }
}
