namespace CymeZa.Common.Ministry.Enum
{
  /// <summary>
  /// Age range kinds; NoAgeRange is 0, so it is the default.
  /// </summary>
  public enum AgeRangeType
  {
    NoAgeRange = 0,
    DateOfBirth = 1,
    Years = 2,
    Months = 3,
    Weeks = 4
  }
}
