namespace CymeZa.Common.FTSystem.Enum.Configuration
{
  using System;

  /// <summary>
  /// Configurable settings numbered 1 to 9 without gaps; zero matches no member.
  /// </summary>
  [Serializable]
  public enum Setting
  {
    Culture = 1,
    TimeZone = 2,
    LongTimePattern = 3,
    DefaultCurrency = 4,
    DefaultCountry = 5,
    MonthDayPattern = 6,
    ShortTimePattern = 7,
    ContributionProgram = 8,
    CreditCardAuthorization = 9
  }
}
