using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject
{
    /// <summary>
    /// The query object of ReportImageQO.
    /// </summary>
	[System.Serializable]
	public class ReportImageQO : FTQueryObject
	{
		private int _reportID = int.MinValue;
		/// <summary>
		/// Unlike the other defaults this starts true, so a new instance has FetchImage set unless
		/// a caller clears it.
		/// </summary>
		private bool _fetchImage = true;

		#region Behaviors
		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		public ReportImageQO(){}
		#endregion

		#region Get And Set Methods
		/// <summary>
		/// A property of ReportID.
		/// </summary>
		public int ReportID
		{
			get { return _reportID; }
			set { _reportID = value; }
		}
        /// <summary>
        /// A property of FetchImage.
        /// </summary>
        public bool FetchImage
        {
            get { return _fetchImage; }
            set { _fetchImage = value; }
        }
		#endregion	
		#endregion
	}
}
