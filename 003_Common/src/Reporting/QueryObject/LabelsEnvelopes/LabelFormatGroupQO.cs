/*
 * Query object that names a group of label formats by ID and name, and can hold one LabelFormatQO
 * as nested criteria.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject.LabelsEnvelopes
{
    [Serializable]
    public class LabelFormatGroupQO : FTQueryObject
    {
        #region Backing Variables
        private int _labelFormatGroupID = Int32.MinValue;
        private string _groupName = null;
        /// <summary>
        /// Null until assigned; the nested object keeps its own LabelFormatGroupID, which setting
        /// this group's ID does not update.
        /// </summary>
        private LabelFormatQO _labelFormatQO = null;
        #endregion

        #region Constructors
        public LabelFormatGroupQO()
        {
        }
        #endregion

        #region Public Properties (Entity)
        public int LabelFormatGroupID
        {
            get { return _labelFormatGroupID; }
            set { _labelFormatGroupID = value; }
        }

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public LabelFormatQO LabelFormatQO
        {
            get { return _labelFormatQO; }
            set { _labelFormatQO = value; }
        }
        #endregion

        #region Public Methods
        #endregion
    }
}
