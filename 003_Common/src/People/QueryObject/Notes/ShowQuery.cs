namespace CymeZa.Common.People.QueryObject.Notes
{
  /// <summary>
  /// All is int.MinValue, so the default value 0 means Household.
  /// </summary>
  public enum Show
  {
    All = -2147483648,

    Household = 0,

    Individual = 1
  }
}
