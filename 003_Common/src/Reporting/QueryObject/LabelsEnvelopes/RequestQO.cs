/*
 * Query object for one request in the labels and envelopes area: its ID, format, requesting type
 * and object value, status, description, a count, three timestamps and a three-state IndHsd flag.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject.LabelsEnvelopes
{
    [Serializable]
    public class RequestQO : FTQueryObject
    {
        #region Backing Variables
        /// <summary>
        /// Each integer here starts at Int32.MinValue, so 0 remains available as a real value.
        /// </summary>
        private int _requestID = Int32.MinValue;
        private int _formatID = Int32.MinValue;
        private int _requestingTypeID = Int32.MinValue;
        private int _statusID = Int32.MinValue;
        private string _requestDescription = null;
        /// <summary>
        /// An integer count; nothing in this class limits it to positive numbers.
        /// </summary>
        private int _noLabelsEnvelopes = Int32.MinValue;
        /// <summary>
        /// Submit, start and complete times start at NullUtil.DateTimeNull and are set
        /// independently; nothing here checks that submission comes before start or start before
        /// completion.
        /// </summary>
        private DateTime _submitTime = NullUtil.DateTimeNull;
        private DateTime _startTime = NullUtil.DateTimeNull;
        private DateTime _completeTime = NullUtil.DateTimeNull;
        /// <summary>
        /// Three-state flag starting at TriBool.Null.
        /// </summary>
        private TriBool _indHsd = TriBool.Null;
        /// <summary>
        /// Set independently of RequestingTypeID; neither property changes the other.
        /// </summary>
        private int _requestingObjectValue = Int32.MinValue;
        #endregion

        #region Constructors
        public RequestQO()
        {
        }
        #endregion

        #region Public Properties (Entity)
        public int RequestID
        {
            get { return _requestID; }
            set { _requestID = value; }
        }

        public int FormatID
        {
            get { return _formatID; }
            set { _formatID = value; }
        }

        public int RequestingTypeID
        {
            get { return _requestingTypeID; }
            set { _requestingTypeID = value; }
        }

        public int StatusID
        {
            get { return _statusID; }
            set { _statusID = value; }
        }

        public string RequestDescription
        {
            get { return _requestDescription; }
            set { _requestDescription = value; }
        }

        public int NoLabelsEnvelopes
        {
            get { return _noLabelsEnvelopes; }
            set { _noLabelsEnvelopes = value; }
        }

        public DateTime SubmitTime
        {
            get { return _submitTime; }
            set { _submitTime = value; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public DateTime CompleteTime
        {
            get { return _completeTime; }
            set { _completeTime = value; }
        }

        public TriBool IndHsd
        {
            get { return _indHsd; }
            set { _indHsd = value; }
        }

        public int RequestingObjectValue
        {
            get { return _requestingObjectValue; }
            set { _requestingObjectValue = value; }
        }
        #endregion

        #region Public Methods
        #endregion
    }
}
