/*
 * Form kinds numbered 1 to 3; zero matches no member.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum FormType
  {
    GeneralForm = 1,
    RegistrationForm = 2,
    AggregateForm = 3
  }
}
