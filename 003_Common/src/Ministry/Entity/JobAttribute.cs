/*
 * Describes one job attribute within a named attribute group, with a sort position and a
 * three-state IsDeleted flag. It also tells the data layer where the attribute is stored through a
 * TableSchema: the JOB_ATTRIBUTE table in the ChmActivity database, keyed on JOB_ATTRIBUTE_ID.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class JobAttribute : FTEntity
    {
        #region Member Variables
        private int _jobAttributeID = int.MinValue;
        /// <summary>
        /// Links to JobAttributeGroup by id. JobAttributeGroupName is a separate copy of the name,
        /// not looked up from the group.
        /// </summary>
        private int _jobAttributeGroupID = int.MinValue;
        private string _jobAttributeName = null;
        private string _jobAttributeGroupName = null;
        private int _sort = int.MinValue;
        /// <summary>
        /// TriBool starts at Null rather than False, so "not known" can be told apart from "not
        /// deleted".
        /// </summary>
        private TriBool _isDeleted = TriBool.Null;
        #endregion

        #region Constructor
        public JobAttribute() 
        {
        }
        #endregion

        #region Properties
        public int JobAttributeID 
        {
            get { return _jobAttributeID; }
            set { _jobAttributeID = value; }
        }

        public int JobAttributeGroupID
        {
            get { return _jobAttributeGroupID; }
            set { _jobAttributeGroupID = value; }
        }

        public string JobAttributeName
        {
            get { return _jobAttributeName; }
            set { _jobAttributeName = value; }
        }

        public string JobAttributeGroupName
        {
            get { return _jobAttributeGroupName; }
            set { _jobAttributeGroupName = value; }
        }

        public TriBool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Overrides the base property with the same description GetTableSchema builds. Each read
        /// returns a new TableSchema.
        /// </summary>
        public override TableSchema TableSchema
        {
            get
            {
                return GetTableSchema();
            }            
        }
        /// <summary>
        /// Static, so the table description is available without an instance. It builds a new
        /// TableSchema each time with one key column, JOB_ATTRIBUTE_ID, the table name and the
        /// database name, so a caller that changes the result does not affect later calls.
        /// </summary>
        public static TableSchema GetTableSchema()
        {
            TableSchema tableSchema = new TableSchema();
            string[] columns = { "JOB_ATTRIBUTE_ID" };
            tableSchema.PrimaryKeyColumnNames = columns;
            tableSchema.TableName = "JOB_ATTRIBUTE";
            tableSchema.DatabaseName = "ChmActivity";
            return tableSchema;
        }
        #endregion


	}
}
