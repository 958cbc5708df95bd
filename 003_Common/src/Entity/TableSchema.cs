/*
 * Serializable holder of a table's database name, table name and primary key column names, each
 * null until a caller sets it.
 */
using System;

namespace CymeZa.Common.Entity
{
    /// <summary>
    /// The database table an entity is stored in.
    /// </summary>
    [Serializable]
    public class TableSchema
    {
        /// <summary>
        /// The array is stored and returned as given, so a caller that changes its elements also
        /// changes this schema.
        /// </summary>
        private string[] _primaryKeyColumnNames = null;
        private string _tableName = null;
        private string _databaseName = null;

        public TableSchema() { }

        public string[] PrimaryKeyColumnNames
        {
            get { return _primaryKeyColumnNames; }
            set { _primaryKeyColumnNames = value; }
        }

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public string DatabaseName
        {
            get { return _databaseName; }
            set { _databaseName = value; }
        }
    }
}
