using System.Collections;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject
{
    /// <summary>
    /// The query object of ReportGroupQO.
    /// </summary>
    [System.Serializable]
    public class ReportGroupQO : FTQueryObject
	{
		#region Attributes
		/// <summary>
		/// Both IDs start at int.MinValue, so an unassigned value differs from 0.
		/// </summary>
		private int _reportGroupID = int.MinValue;
		private string _reportGroupName = null;
		private int _reportGroupTypeID = int.MinValue;
		/// <summary>
		/// Null rather than empty until assigned; ArrayList accepts elements of any type.
		/// </summary>
		private ArrayList _reportGroupIDs=null;
		#endregion
	
		#region Behaviors
		#region Constructor
		public ReportGroupQO(){}
		#endregion
	
		#region Get And Set Methods
		/// <summary>
		/// A property of ReportGroupID.
		/// </summary>
		public int ReportGroupID
		{
			get { return _reportGroupID; }
			set { _reportGroupID = value; }
		}
		/// <summary>
		/// A property of ReportGroupName.
		/// </summary>
		public string ReportGroupName
		{
			get { return _reportGroupName; }
			set { _reportGroupName = value; }
		}
		/// <summary>
		/// A property of ReportGroupTypeID.
		/// </summary>
		public int ReportGroupTypeID
		{
			get { return _reportGroupTypeID; }
			set { _reportGroupTypeID = value; }
		}
		/// <summary>
		/// A property of ReportGroupIDs.
		/// </summary>
		public ArrayList ReportGroupIDs
		{
			get { return _reportGroupIDs; }
			set { _reportGroupIDs = value; }
		}
		#endregion
		#endregion
	}
}
