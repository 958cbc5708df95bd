/*
 * Query object holding the criteria shared by label and envelope formats: IDs for the format, page
 * type, name format and consolidation type, a format name, a custom page size, and options for
 * postal address, country, postal format and barcode. LabelFormatQO and EnvelopeFormatQO derive
 * from it and add their own measurements.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject.LabelsEnvelopes
{
    [Serializable]
    public class FormatQO : FTQueryObject
    {
        #region Backing Variables
        /// <summary>
        /// Each integer ID starts at Int32.MinValue and each string at null, so a fresh object
        /// carries no value for any of them.
        /// </summary>
        private int _formatID = Int32.MinValue;
        private int _pageTypeID = Int32.MinValue;
        private int _nameFormatID = Int32.MinValue;
        private string _formatName = null;
        /// <summary>
        /// Custom page width and height start at NullUtil.DecimalNull rather than 0.
        /// </summary>
        private decimal _customPageWidth = NullUtil.DecimalNull;
        private decimal _customPageHeight = NullUtil.DecimalNull;
        /// <summary>
        /// TriBool allows a third Null state besides true and false, and each flag starts there.
        /// </summary>
        private TriBool _includePostalAddress = TriBool.Null;
        /// <summary>
        /// Unlike the flags beside it this is a byte, and byte.MinValue is 0, so a new object
        /// already holds a concrete 0 here rather than a null marker.
        /// </summary>
        private byte _includeCountry = byte.MinValue;
        private TriBool _postalFormat = TriBool.Null;
        private TriBool _includePostalBarcode = TriBool.Null;
        private int _consolidationTypeID = Int32.MinValue;
        #endregion

        #region Constructors
        public FormatQO()
        {
        }
        #endregion

        #region Public Properties (Entity)
        public int FormatID
        {
            get { return _formatID; }
            set { _formatID = value; }
        }

        public int PageTypeID
        {
            get { return _pageTypeID; }
            set { _pageTypeID = value; }
        }

        public int NameFormatID
        {
            get { return _nameFormatID; }
            set { _nameFormatID = value; }
        }

        public string FormatName
        {
            get { return _formatName; }
            set { _formatName = value; }
        }

        public decimal CustomPageWidth
        {
            get { return _customPageWidth; }
            set { _customPageWidth = value; }
        }

        public decimal CustomPageHeight
        {
            get { return _customPageHeight; }
            set { _customPageHeight = value; }
        }

        public TriBool IncludePostalAddress
        {
            get { return _includePostalAddress; }
            set { _includePostalAddress = value; }
        }

        public byte IncludeCountry
        {
            get { return _includeCountry; }
            set { _includeCountry = value; }
        }

        public TriBool PostalFormat
        {
            get { return _postalFormat; }
            set { _postalFormat = value; }
        }

        public TriBool IncludePostalBarcode
        {
            get { return _includePostalBarcode; }
            set { _includePostalBarcode = value; }
        }

        public int ConsolidationTypeID
        {
            get { return _consolidationTypeID; }
            set { _consolidationTypeID = value; }
        }
        #endregion

        #region Public Methods
        #endregion
    }
}
