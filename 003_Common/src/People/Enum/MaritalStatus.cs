/*
 * Marital status strings kept as consts, which callers compile in; ChildYouth holds "Child/Yth",
 * the only value that differs from its member name.
 */
namespace CymeZa.Common.People.Enum
{
  using System;

  [Serializable]
  public struct MaritalStatus
  {
    public const string ChildYouth = "Child/Yth";
    public const string Divorced = "Divorced";
    public const string Separated = "Separated";
    public const string Married = "Married";
    public const string Single = "Single";
    public const string Widow = "Widow";
    public const string Widower = "Widower";
  }
}
