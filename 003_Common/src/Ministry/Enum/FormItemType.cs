/*
 * Form item kinds: Text 1, DropDown 2; zero matches neither.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum FormItemType
  {
    Text = 1,
    DropDown = 2
  }
}
