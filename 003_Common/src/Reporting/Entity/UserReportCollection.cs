using System;

namespace CymeZa.Common.Reporting.Entity
{
	/// <summary>
	/// Summary description for UserReportCollection
	/// </summary>
	[Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(UserReport))]
	public class UserReportCollection: FTCollection
	{
		/// <summary>
		/// TotalUserReportCount - total amount of rows found from result set from database
		/// </summary>
		private int _totalUserReportCount = Int32.MinValue;
		/// <summary>
		/// Total matching rows on the database side, which can differ from Count. It is
		/// Int32.MinValue until assigned.
		/// </summary>
		public int TotalUserReportCount
		{
			get { return _totalUserReportCount; }
			set { _totalUserReportCount = value; }
		}

		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public UserReportCollection()
		{
		}
		#endregion

		#region "Method(s)"

		/// <summary>
		/// Add
		/// </summary>
		public override int Add(object obj)
		{
			// Non-UserReport objects are skipped and give Int32.MinValue.
			return (obj is UserReport ? Add((UserReport)obj) : Int32.MinValue);
		}

		/// <summary>
		/// Add
		/// </summary>
		public int Add(UserReport userReport)
		{
            return base.Add(userReport);
		}

		/// <summary>
		/// FindByID
		/// </summary>
		public UserReport FindByID(int ID)
		{
			UserReport result = null;

			foreach (UserReport member in Items)
			{
				// Matches on UserReportID, not the inherited ReportID, so one report applied to
				// several users is told apart.
				if (member.UserReportID == ID)
				{
					result = member;
					break;
				}
			}

			return result;
		}
		#endregion

		#region "Indexer(s)"
		/// <summary>
		/// this[]
		/// </summary>
		public UserReport this[int index]
		{
			get { return (UserReport)Items[index]; }
			set { Items[index] = value; }
		}
		#endregion
	}
}
