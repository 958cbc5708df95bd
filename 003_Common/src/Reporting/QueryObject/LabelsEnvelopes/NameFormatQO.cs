/*
 * Query object for a name format: its ID, a format name and a template string, with no validation
 * or interpretation of the template here. FormatQO has a NameFormatID property of the same name.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject.LabelsEnvelopes
{
    [Serializable]
    public class NameFormatQO : FTQueryObject
    {
        #region Backing Variables
        private int _nameFormatID = Int32.MinValue;
        private string _formatName = null;
        /// <summary>
        /// Null until assigned; the string is stored exactly as given.
        /// </summary>
        private string _template = null;
        #endregion

        #region Constructors
        public NameFormatQO()
        {
        }
        #endregion

        #region Public Properties (Entity)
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

        public string Template
        {
            get { return _template; }
            set { _template = value; }
        }
        #endregion

        #region Public Methods
        #endregion
    }
}
