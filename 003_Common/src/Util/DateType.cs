/*
 * Date units with implicit values: Minutes is 0 and Days 10.
 */
namespace CymeZa.Common.Util
{
  using System;

  [Serializable]
  public enum DateType
  {
    Minutes,
    Seconds,
    Ticks,
    Milliseconds,
    Years,
    TwiceYears,
    Quarters,
    Months,
    TwiceMonths,
    Weeks,
    Days
  }
}
