using System.Collections;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject
{
    /// <summary>
    /// The query object of DocumentRenderTypeQO.
    /// </summary>
    [System.Serializable]
    public class DocumentRenderTypeQO : FTQueryObject
	{
		#region Attributes
		/// <summary>
		/// No initializer, so this list is null until assigned rather than empty.
		/// </summary>
		private ArrayList _documentRenderTypeIDs;
		/// <summary>
		/// Both IDs default to int.MinValue rather than 0, so an unassigned ID is distinguishable
		/// from zero.
		/// </summary>
		private int _documentRenderTypeID = int.MinValue;
		private string _documentRenderTypeName = null;
        private int _reportID = int.MinValue;
		#endregion

		#region Behaviors
		#region Get And Set Methods
		/// <summary>
		/// A property of DocumentRenderTypeID.
		/// </summary>
		public int DocumentRenderTypeID
		{
			get { return _documentRenderTypeID; }
			set { _documentRenderTypeID = value; }
		}
		/// <summary>
		/// A property of DocumentRenderTypeName.
		/// </summary>
		public string DocumentRenderTypeName
		{
			get { return _documentRenderTypeName; }
			set { _documentRenderTypeName = value; }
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
		/// A property of DocumentRenderTypeIDs.
		/// </summary>
		public ArrayList DocumentRenderTypeIDs
		{
			get { return _documentRenderTypeIDs; }
			set { _documentRenderTypeIDs = value; }
		}
		#endregion
		#endregion
	}
}
