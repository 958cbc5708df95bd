/*
 * Format pattern kinds with implicit values from 0: LongDatePattern is 0 and Input 12, so
 * reordering members renumbers them.
 */
namespace CymeZa.Common.Util
{
  using System;

  [ Serializable ]
  public enum DateTimeFormatType
  {
    LongDatePattern,
    LongDateTimePattern,
    ShortDatePattern,
    ShortDateTimePattern,
    LongTimePattern,
    ShortTimePattern,
    MonthDayPattern,
    YearMonthPattern,
    FullDateTimePattern,
    RFC1123Pattern,
    SortableDateTimePattern,
    UniversalSortableDateTimePattern,
    Input
  }
}
