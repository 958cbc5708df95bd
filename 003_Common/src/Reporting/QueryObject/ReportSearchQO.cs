/*
 * Criteria for a free-text report search limited by functional area; the area ID starts at
 * Int32.MinValue and the search text at null, and neither is validated here.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject
{
    [Serializable]
    public class ReportSearchQO : FTQueryObject
	{
        #region Backing Variables

        private int _functionalAreaID = Int32.MinValue;
        private string _searchText = null;
        #endregion

		#region Constructors

		public ReportSearchQO() 
		{
		}
		#endregion

		#region Public Properties (Query Object)
        public int FunctionalAreaID
        {
            get { return _functionalAreaID; }
            set { _functionalAreaID = value; }
        }

        public string SearchText
        {
            get { return _searchText; }
            set { _searchText = value; }
        }
        #endregion
    }
}
