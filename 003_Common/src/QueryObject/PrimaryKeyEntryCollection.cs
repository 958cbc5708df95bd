/*
 * Collection of PrimaryKeyEntry items built on FTCollection, with a typed Add and a Contains keyed
 * on column name, which PrimaryKey uses to skip duplicate columns.
 */
using System;

namespace CymeZa.Common.QueryObject {
    [Serializable()]
    public class PrimaryKeyEntryCollection : FTCollection {

        #region constructors

        // DEFAULT CONSTRUCTOR
        public PrimaryKeyEntryCollection() {
        }

        #endregion
        #region AddMethods

        /// <summary>
        /// Any other object is not added, and int.MinValue is returned instead of an index.
        /// </summary>
        public override int Add(Object obj) {
            if (obj is PrimaryKeyEntry) {
                return Add((PrimaryKeyEntry)obj);
            } else return System.Int32.MinValue;
        }

        public int Add(PrimaryKeyEntry primaryKeyEntry) {

            return base.Add(primaryKeyEntry);
        }
        #endregion
        #region ContainsMethods

        /// <summary>
        /// Matches the column name exactly. The argument is cast to string, so a non-string
        /// argument throws once an entry is compared.
        /// </summary>
        public override bool Contains(Object primaryKeyColumnName) {

            bool returnValue = false;

            if (this != null) {
                foreach (PrimaryKeyEntry primaryKeyEntry in this) {
                    if (primaryKeyEntry.PrimaryKeyColumnName == (string)primaryKeyColumnName) {
                        returnValue = true;
                        break;
                    }
                }
            }
            return returnValue;
        }
        #endregion
    }
}
