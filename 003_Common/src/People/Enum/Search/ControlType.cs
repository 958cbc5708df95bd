namespace CymeZa.Common.People.Enum.Search
{
  using System;

  /// <summary>
  /// Search control kinds numbered 1 to 5; zero matches no member.
  /// </summary>
  [Serializable]
  public enum ControlType
  {
    TextBox = 1,
    DDLB = 2,
    DateBox = 3,
    DateRange = 4,
    DDLBDateRange = 5
  }
}
