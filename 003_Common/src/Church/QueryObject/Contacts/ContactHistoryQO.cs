/*
 * Holds filters for reading contact history: an individual or household, a date range, and paging
 * with an ordering string. All values are stored fields with fixed starting values, and nothing
 * here validates the range or the paging numbers.
 */
using CymeZa.Common.Util; 


namespace CymeZa.Common.Church.QueryObject.Contacts
{
	[System.Serializable]
	public class ContactHistoryQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        #region Attributes
        private int _individualID = System.Int32.MinValue;

        private int _householdID = System.Int32.MinValue;

        /// <summary>
        /// Both dates start at NullUtil.DateTimeNull rather than default(DateTime). Setting only
        /// one leaves the other at that value, and nothing requires StartDate to precede EndDate.
        /// </summary>
        private System.DateTime _startDate = NullUtil.DateTimeNull;

        private System.DateTime _endDate = NullUtil.DateTimeNull;

        /// <summary>
        /// PageNumber and RecordsPerPage both start at Int32.MinValue and accept zero or negative
        /// numbers unchanged.
        /// </summary>
        private int _pageNumber = System.Int32.MinValue;

        private int _recordsPerPage = System.Int32.MinValue;

        private string _orderBy = null;

        #endregion

    	public ContactHistoryQO() { }

        #region Properties

        public int IndividualID
        {
            get { return this._individualID; }
            set { this._individualID = value; }
        }

        public int HouseholdID
        {
            get { return this._householdID; }
            set { this._householdID = value; }
        }
        
        public System.DateTime StartDate
        {
            get { return this._startDate; }
            set { this._startDate = value; }
        }

        public System.DateTime EndDate
        {
            get { return this._endDate; }
            set { this._endDate = value; }
        }

        public int PageNumber
        {
            get { return this._pageNumber; }
            set { this._pageNumber = value; }
        }

        public int RecordsPerPage
        {
            get { return this._recordsPerPage; }
            set { this._recordsPerPage = value; }
        }

        public string OrderBy
        {
            get { return this._orderBy; }
            set { this._orderBy = value; }
        } 
        #endregion
	}
}
