/*
 * Holds one key column name and its value, both as strings; PrimaryKey.ToString quotes the value
 * whatever its column type.
 */
using System;

namespace CymeZa.Common.QueryObject {
    [Serializable()]
    public class PrimaryKeyEntry {
        #region member variables

        private string _primaryKeyColumnName = null;
        private string _primaryKeyValue = null;

        #endregion
        #region constructor

        /// <summary>
        /// The only constructor takes both parts. Either may be null, and the setters allow later
        /// changes.
        /// </summary>
        public PrimaryKeyEntry(string primaryKeyColumnName, string primaryKeyValue) {
            _primaryKeyColumnName = primaryKeyColumnName;
            _primaryKeyValue = primaryKeyValue;
        }
        #endregion
        #region properties

        public string PrimaryKeyColumnName {
            get { return _primaryKeyColumnName; }
            set { _primaryKeyColumnName = value; }
        }

        public string PrimaryKeyValue {
            get { return _primaryKeyValue; }
            set { _primaryKeyValue = value; }
        }
        #endregion
    }
}
