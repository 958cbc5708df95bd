using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Reporting.QueryObject
{
    /// <summary>
    /// The query object of ReportNoteQO.
    /// </summary>
	[System.Serializable]
	public class ReportNoteQO : FTQueryObject
	{
		/// <summary>
		/// Both IDs start at int.MinValue, so an unassigned ID differs from 0.
		/// </summary>
		private int _reportNoteID = int.MinValue;
		private int _reportID = int.MinValue;
		private string _noteText = null;
		/// <summary>
		/// TriBool.Null, not False, is the default for both flags, so an unset flag differs from an
		/// explicit false.
		/// </summary>
		private TriBool _archived = TriBool.Null;
		private TriBool _isPrivate = TriBool.Null;

		#region Behaviors
		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		public ReportNoteQO(){}
		#endregion

		#region Get And Set Methods
        /// <summary>
        /// A property of IsPrivate.
        /// </summary>
        public TriBool IsPrivate
        {
            get { return _isPrivate; }
            set { _isPrivate = value; }
        }
		/// <summary>
		/// A property of ReportNoteID.
		/// </summary>
		public int ReportNoteID
		{
			get { return _reportNoteID; }
			set { _reportNoteID = value; }
		}
		/// <summary>
		/// A property of ReportID.
		/// </summary>
		public int ReportID
		{
			get { return _reportID; }
			set { _reportID = value; }
		}
		/// <summary>
		/// A property of NoteText.
		/// </summary>
		public string NoteText
		{
			get { return _noteText; }
			set { _noteText = value; }
		}
		/// <summary>
		/// A property of Archived.
		/// </summary>
		public TriBool Archived
		{
			get { return _archived; }
			set { _archived = value; }
		}
		#endregion	
		#endregion
	}
}
