/*
 * Holds one or more key column and value pairs and renders them as AND-joined equality conditions.
 * The entry collection is created with the object and recreated by Clear, so it is never null. Add
 * skips a column name that is already present. PagingParams carries an instance of this class.
 */
using System;
using System.Collections;
using System.Text;

namespace CymeZa.Common.QueryObject {
    /// <summary>
    /// Contains member variables for PrimaryKey.
    /// </summary>
    [Serializable()]
    public class PrimaryKey {

        #region member variables

        private PrimaryKeyEntryCollection _primaryKeys = new PrimaryKeyEntryCollection();

        #endregion
        #region constructor

        public PrimaryKey() {
        }

        /// <summary>
        /// Adds the first pair directly; an empty collection needs no duplicate check.
        /// </summary>
        public PrimaryKey(string primaryKeyColumnName, string primaryKeyValue) {
            _primaryKeys.Add(new PrimaryKeyEntry(primaryKeyColumnName, primaryKeyValue));
        }
        #endregion
        #region methods

        /// <summary>
        /// A column already present is ignored, so the first value given for it is kept.
        /// </summary>
        public void Add(string primaryKeyColumnName, string primaryKeyValue) {
            if (!_primaryKeys.Contains(primaryKeyColumnName)) {
                _primaryKeys.Add(new PrimaryKeyEntry(primaryKeyColumnName, primaryKeyValue));
            }
        }
        #endregion
        #region properties

        /// <summary>
        /// Returns a new array of the stored entries, or null when there are none; the entries
        /// themselves are shared with this key.
        /// </summary>
        public PrimaryKeyEntry[] PrimaryKeyEntries {
            get {
                PrimaryKeyEntry[] returnValue = null;
                if (_primaryKeys != null && (_primaryKeys.Count > 0)) {
                    ArrayList primaryKeyEntries = new ArrayList();

                    foreach (PrimaryKeyEntry entry in _primaryKeys) {
                        primaryKeyEntries.Add(entry);
                    }
                    returnValue = (PrimaryKeyEntry[])primaryKeyEntries.ToArray(typeof(PrimaryKeyEntry));
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Column names in insertion order, or null rather than an empty list when there are no
        /// entries.
        /// </summary>
        public ArrayList PrimaryKeyColumnNames {
            get {
                ArrayList returnValue = null;
                if (_primaryKeys != null && (_primaryKeys.Count > 0)) {
                    returnValue = new ArrayList();

                    foreach (PrimaryKeyEntry primaryKeyEntry in _primaryKeys) {
                        returnValue.Add(primaryKeyEntry.PrimaryKeyColumnName);
                    }
                }
                return returnValue;
            }
        }

        public bool HasKeys {
            get {
                bool hasKeys = false;

                if (_primaryKeys != null && (_primaryKeys.Count > 0)) {
                    hasKeys = true;
                }
                return hasKeys;
            }
        }

        /// <summary>
        /// The collection compares against column names, so this tests whether a column is present,
        /// whatever the parameter is called.
        /// </summary>
        public bool Contains(string primaryKeyValue) {
            return _primaryKeys.Contains(primaryKeyValue);
        }
        #endregion
        #region clear

        public void Clear() {
            _primaryKeys = new PrimaryKeyEntryCollection();
        }

        #endregion
        #region toString

        //Overrides Object.ToString() method
        public override string ToString() {
            // Renders each pair as column = 'value' with single quotes doubled, joined by AND; for
            // example, ID '5' and Code a'b give ID = '5' AND Code = 'a''b'. A null value renders
            // as '', and an empty key gives an empty string.
            StringBuilder returnValue = new StringBuilder("");
            if (_primaryKeys != null && (_primaryKeys.Count > 0)) {
                int i = 0;

                foreach (PrimaryKeyEntry entry in _primaryKeys) {
                    if (i > 0) {
                        returnValue.Append(" AND ");
                    }
                    string primaryKeyValue = entry.PrimaryKeyValue == null ? null : entry.PrimaryKeyValue.Replace("'", "''");
                    returnValue.Append(entry.PrimaryKeyColumnName + " = '" + primaryKeyValue + "'");
                    i++;
                }
            }
            return returnValue.ToString();
        }
        #endregion
    }
}
