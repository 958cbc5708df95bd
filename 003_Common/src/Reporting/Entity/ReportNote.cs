/*
 * Represents one note attached to a report through ReportID, with text and flags for archived and
 * private state. Both IDs start at Int32.MinValue and both flags at false until assigned.
 */
using System;
using Foundation.Common.Attribute.Validation;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Reporting.Entity
{
	/// <summary>
	/// Summary description for ReportNote.
	/// </summary>
	[Serializable]
	public class ReportNote: FTEntity
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public ReportNote()
		{
		}
		#endregion

		#region "Class variable(s)"
		private int _reportNoteID = Int32.MinValue;
		private int _reportID = Int32.MinValue;
		private string _noteText = null;
		/// <summary>
		/// Both flags default to false, so a new note is neither archived nor private until set.
		/// </summary>
		private bool _archived = false;
		private bool _isPrivate = false;
		#endregion

		#region "Public properties"

		public bool IsPrivate
		{
			get { return _isPrivate; }
			set { _isPrivate = value; }
		}

		public int ReportNoteID
		{
			get { return _reportNoteID; }
			set { _reportNoteID = value; }
		}

		public int ReportID
		{
			get { return _reportID; }
			set { _reportID = value; }
		}

		public string NoteText
		{
			get { return _noteText; }
			set { _noteText = value; }
		}

		public bool Archived
		{
			get { return _archived;}
			set { _archived = value;}
		}
		#endregion
	}
}
