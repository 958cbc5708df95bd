/*
 * Query object pairing a request ID with an IndHsdID, both starting at Int32.MinValue; RequestQO
 * has a matching RequestID property and a three-state IndHsd flag.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject.LabelsEnvelopes
{
    [Serializable]
    public class RequestIndHsdQO : FTQueryObject
    {
        #region Backing Variables
        private int _requestID = Int32.MinValue;
        private int _indHsdID = Int32.MinValue;
        #endregion

        #region Constructors
        public RequestIndHsdQO()
        {
        }
        #endregion

        #region Public Properties (Entity)
        public int RequestID
        {
            get { return _requestID; }
            set { _requestID = value; }
        }

        public int IndHsdID
        {
            get { return _indHsdID; }
            set { _indHsdID = value; }
        }
        #endregion

        #region Public Methods
        #endregion
    }
}
