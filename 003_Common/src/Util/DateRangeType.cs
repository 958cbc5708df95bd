namespace CymeZa.Common.Util
{
  using System;

  /// <summary>
  /// Enum used for representing a Date Range as a ratio of time.
  /// </summary>
  public enum DateRangeType
  {
    /// <summary>
    /// Indicates that a Date Is Unspecified.
    /// </summary>
    Unspecified,

    /// <summary>
    /// Indicates that a Date is desrcribed by ticks.
    /// </summary>
    Ticks,

    /// <summary>
    /// Indicates that a Date is desrcribed by milliseconds.
    /// </summary>
    Milliseconds,

    /// <summary>
    /// Indicates that a Date is desrcribed by seconds.
    /// </summary>
    Seconds,

    /// <summary>
    /// Indicates that a Date is desrcribed by days.
    /// </summary>
    Days,

    /// <summary>
    /// Indicates that a Date is desrcribed by weeks.
    /// </summary>
    Weeks,

    /// <summary>
    /// Indicates that a Date is desrcribed by months.
    /// </summary>
    Months,

    /// <summary>
    /// Indicates that a Date is desrcribed by years.
    /// </summary>
    Years,

    /// <summary>
    /// Indicates that a Date is desrcribed by the Date of Birth value.
    /// </summary>
    DateOfBirth,
  }
}
