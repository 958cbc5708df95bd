/*
 * Query object for a page type: ID, name, width, height and a three-state envelope flag. FormatQO
 * has its own PageTypeID property.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject.LabelsEnvelopes
{
    [Serializable]
    public class PageTypeQO : FTQueryObject
    {
        #region Backing Variables
        private int _pageTypeID = Int32.MinValue;
        private string _pageTypeName = null;
        /// <summary>
        /// Width and height start at NullUtil.DecimalNull, the same marker the format classes use
        /// for their sizes.
        /// </summary>
        private decimal _width = NullUtil.DecimalNull;
        private decimal _height = NullUtil.DecimalNull;
        /// <summary>
        /// Starts as TriBool.Null, a third state alongside true and false, so a new object is
        /// marked neither as an envelope nor as a non-envelope.
        /// </summary>
        private TriBool _isEnvelope = TriBool.Null;
        #endregion

        #region Constructors
        public PageTypeQO()
        {
        }
        #endregion

        #region Public Properties (Entity)
        public int PageTypeID
        {
            get { return _pageTypeID; }
            set { _pageTypeID = value; }
        }

        public string PageTypeName
        {
            get { return _pageTypeName; }
            set { _pageTypeName = value; }
        }

        public decimal Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public decimal Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public TriBool IsEnvelope
        {
            get { return _isEnvelope; }
            set { _isEnvelope = value; }
        }
        #endregion

        #region Public Methods
        #endregion
    }
}
