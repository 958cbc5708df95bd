/*
 * Query object for a requesting type: an integer ID starting at Int32.MinValue and a name string
 * starting at null. RequestQO has a property with the same ID name.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject.LabelsEnvelopes
{
    [Serializable]
    public class RequestingTypeQO : FTQueryObject
    {
        #region Backing Variables
        private int _requestingTypeID = Int32.MinValue;
        /// <summary>
        /// The name is exposed through a property called RequestingType, not RequestingTypeName.
        /// </summary>
        private string _requestingType = null;
        #endregion

        #region Constructors
        public RequestingTypeQO()
        {
        }
        #endregion

        #region Public Properties (Entity)
        public int RequestingTypeID
        {
            get { return _requestingTypeID; }
            set { _requestingTypeID = value; }
        }

        public string RequestingType
        {
            get { return _requestingType; }
            set { _requestingType = value; }
        }
        #endregion

        #region Public Methods
        #endregion
    }
}
