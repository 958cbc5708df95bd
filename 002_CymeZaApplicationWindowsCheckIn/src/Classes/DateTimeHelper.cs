using System;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
	public class DateTimeHelper
	{
		/// <summary>
		/// Get's the age label of a person from a given date. Returns "Unknown" if the date lies in the future and null if the age could not be computed.
		/// </summary>
		public static string GetAgeString(DateTime aDate)
		{
			try
			{
				DateTime localTime = DateTime.Now.Date;
				if (aDate.Equals(DBNull.Value)) return "Unknown";
				// Any date after today's midnight, including later today, gives "Unknown".
				if (localTime.CompareTo(aDate) < 0) return "Unknown";
				int nAge = 0;
				int nLocalYear = aDate.Year;
				int nLocalMonth = aDate.Month;
				int nLocalDay = aDate.Day;

				DateTime dtToday = localTime.Date;

				//Gets the year, month and day of current date
				int cYear = dtToday.Year;
				int cMonth = dtToday.Month;
				int cDay = dtToday.Day;

				//Now compare the age
				if (nLocalMonth > cMonth || (nLocalMonth == cMonth && nLocalDay > cDay))
				{
					nAge = cYear - nLocalYear - 1;
				}
				else
					nAge = cYear - nLocalYear;

				// Ages above 25 give "Adult". An age of 25 still prints "Age: 25".
				if (nAge > 25)
				{
					return "Adult";
				}
				else if (nAge < 2)
				{
					int months = 0;

					// For example, born month 11 day 20 and today month 2 day 10 of the next year
					// gives 2 - 11 + 12 = 3. The unreached day makes it 2.
					if (cYear - nLocalYear == 0)
					{
						months = cMonth - nLocalMonth;
						if (cDay - nLocalDay < 0) months--;
					}
					else if (cYear - nLocalYear == 1)
					{
						months = cMonth - nLocalMonth + 12;
						if (cDay - nLocalDay < 0) months--;
					}
					else if (cYear - nLocalYear == 2)
					{
						months = cMonth - nLocalMonth + 24;
						if (cDay - nLocalDay < 0) months--;
					}

					if (months == 0)
					{
						return "Newborn";
					}
					else if (months == 1)
					{
						return "Age: 1 mo.";
					}
					else
					{
						return string.Concat("Age: ", months, " mo.");
					}

				}
				else
					return ("Age: " + nAge);

			}
			catch(Exception exc)
			{
				System.Diagnostics.Debug.WriteLine(exc.ToString());
			}

			return null;
		}
		
		public static int GetAge(DateTime aDate, DateTime localTime)
		{
			try
			{
				// The time of day in localTime is dropped. -1 marks a future date or a failure.
				localTime = localTime.Date;
				if (aDate.Equals(DBNull.Value)) return -1;
				if (localTime.CompareTo(aDate) < 0) return -1;
				int nAge = 0;
				int nLocalYear = aDate.Year;
				int nLocalMonth = aDate.Month;
				int nLocalDay = aDate.Day;

				DateTime dtToday = localTime;

				//Gets the year, month and day of current date
				int cYear = dtToday.Year;
				int cMonth = dtToday.Month;
				int cDay = dtToday.Day;

				//Now compare the age
				if (nLocalMonth > cMonth || (nLocalMonth == cMonth && nLocalDay > cDay))
				{
					nAge = cYear - nLocalYear - 1;
				}
				else
					nAge = cYear - nLocalYear;

				return nAge;

			}
			catch (Exception exc)
			{
				System.Diagnostics.Debug.WriteLine(exc.ToString());
			}

			return -1;
		}
		
	}
}
