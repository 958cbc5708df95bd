/*
 * Extends Report with fields for one user's copy of a report: its own ID, a note, a format ID, the
 * last run date, user and individual IDs, and a description. Each of these keeps its unset default
 * until a caller fills it, because Report's PopulateObjectFromDataReader sets none of them.
 */
using System;
using Foundation.Common.Attribute.Validation;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Reporting.Entity
{
	/// <summary>
	/// Summary description for UserReport
	/// </summary>
	[Serializable]
	public class UserReport: Report
	{
	    #region "Class variables that are populated only if the UserReport is applied to a User"
		private int _userReportID = Int32.MinValue;
		private string _note = null;
		private int _mleFormatID = Int32.MinValue;
		/// <summary>
		/// Starts at NullUtil.DateTimeNull, the same empty-date value Report uses for
		/// LastParameterChangeDate.
		/// </summary>
		private DateTime _lastRunDate = NullUtil.DateTimeNull;
		private int _userID = Int32.MinValue;
		private string _description = null;
		private int _individualID = Int32.MinValue;
		#endregion

		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public UserReport()
		{
		}
		#endregion

		#region "Public Properties"
		public int UserReportID
		{
			get { return _userReportID; }
			set { _userReportID = value; }
		}

		public string Note
		{
			get { return _note; }
			set { _note = value; }
		}

        public int MleFormatID
        {
            get { return _mleFormatID; }
            set { _mleFormatID = value; }
        }

		public int UserID
		{
			get { return _userID; }
			set { _userID = value; }
		}

		public DateTime LastRunDate
		{
			get { return _lastRunDate; }
			set { _lastRunDate = value; }
		}

		/// <summary>
		/// Kept separate from the inherited ReportDescription, and it gets no tag stripping when
		/// set.
		/// </summary>
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		public int IndividualID
		{
			get { return _individualID; }
			set { _individualID = value; }
		}
		#endregion

	}
}
