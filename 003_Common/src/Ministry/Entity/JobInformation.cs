/*
 * Defines a piece of information a job can ask for: a name, a maximum length, whether it is
 * required, a sort position and whether it shows on the assessment report. Like JobAttribute, it
 * returns a TableSchema for the JOB_INFORMATION table in ChmActivity, keyed on JOB_INFORMATION_ID.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class JobInformation : FTEntity
    {
        #region Member Variables
        private int _jobInformationID = int.MinValue;
        private string _jobInformationName = null;
        /// <summary>
        /// Starts at int.MinValue, so "no limit set" differs from a limit of 0. Nothing in this
        /// class applies the limit to any value.
        /// </summary>
        private int _maxLength = int.MinValue;
        /// <summary>
        /// Both flags default to false, so new information is optional and hidden from the
        /// assessment report until set.
        /// </summary>
        private bool _required = false;
        private int _sort = int.MinValue;
        private bool _showOnAssessmentReport = false;
        #endregion

        #region Constructor
        public JobInformation() 
        {
        }
        #endregion

        #region Properties
        public int JobInformationID 
        {
            get { return _jobInformationID; }
            set { _jobInformationID = value; }
        }

        public string JobInformationName
        {
            get { return _jobInformationName; }
            set { _jobInformationName = value; }
        }

        public int MaxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; }
        }

        public bool Required
        {
            get { return _required; }
            set { _required = value; }
        }

        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        public bool ShowOnAssessmentReport
        {
            get { return _showOnAssessmentReport; }
            set { _showOnAssessmentReport = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gives the same table description as the static GetTableSchema, built fresh on each read.
        /// </summary>
        public override TableSchema TableSchema
        {
            get
            {
                return GetTableSchema();
            }            
        }
        /// <summary>
        /// Builds a new TableSchema on each call with the single key column JOB_INFORMATION_ID, the
        /// table name and the database name, so a change one caller makes to the result never
        /// reaches the next.
        /// </summary>
        public static TableSchema GetTableSchema()
        {
            TableSchema tableSchema = new TableSchema();
            string[] columns = { "JOB_INFORMATION_ID" };
            tableSchema.PrimaryKeyColumnNames = columns;
            tableSchema.TableName = "JOB_INFORMATION";
            tableSchema.DatabaseName = "ChmActivity";
            return tableSchema;
        }
        #endregion
    }
}
