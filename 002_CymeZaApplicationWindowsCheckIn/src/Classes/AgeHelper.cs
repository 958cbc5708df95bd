using System;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.Common.Ministry.Enum;


namespace CymeZa.Application.Windows.CheckIn.Classes
{
    public class AgeHelper
    {
        private AppController _appController = null;

        public AgeHelper(AppController appController)
        {
            _appController = appController;
        }

        /// <remarks>
        /// See also Contact.AgeDiff.
        /// </remarks>
        public static int AgeDiff(AgeRangeType ageType, DateTime startDate, DateTime endDate)
        {
            // Whole years end at the most recent birthday, and months or weeks are counted on from
            // it. Example: start 15 Mar, end 14 Mar two years later gives 1 year plus 11 months,
            // so Months returns 23.
            int result = 0;

            // start by calculating the whole years
            int years = endDate.Year - startDate.Year;

            // Check whether this year's birthday has happened yet, subtract a year if it hasn't
            if (startDate > endDate.AddYears(-years)) --years;

            // the date of the most recent birthday
            DateTime tenthBD = startDate.AddYears(years);

            switch (ageType)
            {
                case AgeRangeType.Months:
                    int months = 0;
                    // add months until the end date is reached
                    while (tenthBD.AddMonths(months + 1) <= endDate.Date)
                    {
                        ++months;
                    }
                    result = years*12 + months;
                    break;
                // Every whole year counts as exactly 52 weeks. The days since the last birthday
                // are divided by 7, rounding down.
                case AgeRangeType.Weeks:
                    TimeSpan dateDiff = endDate.Date - tenthBD.Date;
                    result = (years*52) + dateDiff.Days/7;
                    break;
                default: // years
                    var age = endDate.Year - startDate.Year;
                    if (startDate > endDate.AddYears(-age))
                    {
                        age--;
                    }
                    result = age;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns Unknown for future dates, Newborn, months under 2 years, years up to 25 and
        /// Adult above. Returns null if any step throws.
        /// </summary>
        public string AgeString(DateTime aDate)
        {
            string s;
            try
            {
                // Null or Future dates are "Unknown" age.
                // Truncate the current time to the day so the result is consistent
                // and an age of "Newborn" can be reached
                DateTime today = _appController.GetCurrentLocalTime().Date;

                if(aDate.Equals(DBNull.Value))
                {
                    s = "Unknown"; // age type is not added so that field is shown blank when UI is empty
                    return s;
                }
                // Today has no time part, so a birth time later on the current day also counts as
                // future.
                if(today.CompareTo(aDate) < 0)
                {
                    s = "Unknown"; // age type is not added so that field is shown blank when UI is empty
                    return s;
                }
                // integer years
                int iYears = 0;
                int bYear = aDate.Year;
                int bMon = aDate.Month;
                int bDay = aDate.Day;
                int tYear = today.Year;
                int tMon = today.Month;
                int tDay = today.Day;
                // The birthday counts as reached on the day itself.
                if((bMon < tMon) || ((bMon == tMon) && (bDay <= tDay)))
                    iYears = tYear - bYear;
                else
                    iYears = (tYear - bYear) - 1;

                // Exactly 25 years still shows a count.
                if(iYears > 25)
                {
                    s = "Adult";
                }
                else if(iYears < 2)
                {
                    int monthDiff = 0;
                    // With under 2 whole years, only year gaps of 0 to 2 reach here. Example: born
                    // 20 Nov, today 10 Feb next year gives (2 - 11) + 12 - 1 = 2 months.
                    if((tYear - bYear) == 0)
                    {
                        monthDiff = tMon - bMon;
                        if((tDay - bDay) < 0)
                            monthDiff--;
                    }
                    else if((tYear - bYear) == 1)
                    {
                        monthDiff = (tMon - bMon) + 12;
                        if((tDay - bDay) < 0)
                            monthDiff--;
                    }
                    else if((tYear - bYear) == 2)
                    {
                        monthDiff = (tMon - bMon) + 24;
                        if((tDay - bDay) < 0)
                            monthDiff--;
                    }

                    if(monthDiff == 0)
                    {
                        s = "Newborn";
                    }
                    else if(monthDiff == 1)
                    {
                        s = "Age: 1 mo.";
                    }
                    else
                    {
                        s = "Age: " + monthDiff.ToString() + " mo.";
                    }
                }
                else
                {
                    s = "Age: " + iYears.ToString();
                }
            }
            catch(Exception ex)
            {
                // Failures are reported with the date and give a null label instead of
                // propagating.
                _appController.handleException(ex, null, "Date of Birth: " + aDate.ToString());
                s = null;
            }
            return s;
        }
    }
}
