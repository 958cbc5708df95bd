/*
 * Extends ReportQO with criteria for a stored user report definition: its own ID, the user report
 * ID, a description and note, parameter XML, the last run date, a label ID and a three-state label
 * flag. Every ReportQO criterion is inherited as well.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Reporting.QueryObject
{
    [Serializable]
    public class UserReportDefinitionQO : ReportQO
    {
        #region Backing Variables

        private int _userReportDefinitionID = Int32.MinValue;
        private int _userReportID = Int32.MinValue;
        /// <summary>
        /// Description and Note are separate from the inherited ReportDescription.
        /// </summary>
        private string _description = null;
        private string _note = null;
        /// <summary>
        /// Kept as a raw string; nothing here parses it or checks that it is well-formed XML.
        /// </summary>
        private string _parameterXml = null;
        private DateTime _lastRunDate = NullUtil.DateTimeNull;
        /// <summary>
        /// LabelID and HasLabel are independent: setting an ID does not change the flag, which
        /// starts at TriBool.Null.
        /// </summary>
        private int _labelID = Int32.MinValue;
        private TriBool _hasLabel = TriBool.Null;

        #endregion

        #region Constructors
        public UserReportDefinitionQO()
        {
        }
        #endregion

        #region Public Properties (Query Object)
        public int UserReportDefinitionID
        {
            get { return _userReportDefinitionID; }
            set { _userReportDefinitionID = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public string ParameterXml
        {
            get { return _parameterXml; }
            set { _parameterXml = value; }
        }

        public DateTime LastRunDate
        {
            get { return _lastRunDate; }
            set { _lastRunDate = value; }
        }

        public int UserReportID
        {
            get { return _userReportID; }
            set { _userReportID = value; }
        }

        public int LabelID
        {
            get { return _labelID; }
            set { _labelID = value; }
        }

        public TriBool HasLabel
        {
            get { return _hasLabel; }
            set { _hasLabel = value; }
        }

        #endregion

        #region Public Methods
        #endregion
    }
}
