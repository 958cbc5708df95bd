/*
 * Time zone offsets and transition parts as public fields of a mutable struct; copies are
 * independent, so editing one leaves the others unchanged.
 */
namespace CymeZa.Common.Util
{
  using System;

  [ Serializable ]
  public struct TimeZoneData
  {
    public int Bias;
    public int DaylightBias;
    public short StandardBias;
    public short StandardMonth;
    public short StandardDay;
    public short StandardDayOfWeek;
    public short StandardHour;
    public short DaylightMonth;
    public short DaylightDay;
    public short DaylightDayOfWeek;
    public short DaylightHour;
  }
}
