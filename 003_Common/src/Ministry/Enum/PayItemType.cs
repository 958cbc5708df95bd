/*
 * Pay item kinds: Form 1, FormItemOption 2; zero matches neither.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum PayItemType
  {
    Form = 1,
    FormItemOption = 2
  }
}
