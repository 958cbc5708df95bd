/*
 * Lists contribution frequencies as DataItem label and code pairs and resolves a code back to its
 * label.
 */
namespace CymeZa.Common.Contribution.Enum
{
	using System;
	using Foundation.Common.Entity;
	
	/// <summary>
	/// Not static, unlike most of the other list classes, but every member is static.
	/// </summary>
	[Serializable()]
	public class ContributionFrequencyList
	{
		public static readonly DataItem OneTime = new DataItem("One Time", "1");
		public static readonly DataItem Yearly = new DataItem("Yearly", "2");
		public static readonly DataItem Quarterly = new DataItem("Quarterly", "3");
		public static readonly DataItem Monthly = new DataItem("Monthly", "4");
		/// <summary>
		/// Its code "9" breaks the numeric run, yet it sits right after Monthly in DataSource, and
		/// DataSource order, not code order, is what enumerators see.
		/// </summary>
		public static readonly DataItem MonthlyLastDay = new DataItem("Monthly - Last Day of Month", "9");
		public static readonly DataItem TwiceAMonth = new DataItem("Twice per Month (1st & 16th)", "5");
		public static readonly DataItem Weekly = new DataItem("Weekly", "6");
		public static readonly DataItem EveryTwoWeeks = new DataItem("Every Two Weeks", "7");
		public static readonly DataItem Immediate = new DataItem("Immediate", "8");

		public static readonly DataItem[] DataSource = new DataItem[] 
		{
			OneTime,
			Yearly,
			Quarterly, 
			Monthly, 
			MonthlyLastDay,
			TwiceAMonth, 
			Weekly,
			EveryTwoWeeks,
			Immediate
		};

		/// <summary>
		/// Exact string match on the code; "5" gives "Twice per Month (1st &amp; 16th)", and an
		/// unknown code or null gives string.Empty.
		/// </summary>
		public static string GetDataItemText(string value)
		{
			string text = string.Empty;

            foreach (DataItem item in DataSource)
			{
				if (item.Value.Equals(value))
				{
					text = item.Text;
					break;
				}
			}

			return text;
		}
	}
}
