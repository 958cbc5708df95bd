/*
 * Collection of FilterByEntry items built on FTCollection, with a typed Add and a Contains that
 * searches by column name rather than by object.
 */
using System;

namespace CymeZa.Common.QueryObject {
    [Serializable()]
    public class FilterByEntryCollection : FTCollection {

        #region constructors

        // default constructor
        public FilterByEntryCollection() {
        }

        #endregion
        #region AddMethods

        /// <summary>
        /// An object of any other type is not stored, and int.MinValue is returned instead of an
        /// index.
        /// </summary>
        public override int Add(Object obj) {
            if (obj is FilterByEntry) {
                return Add((FilterByEntry)obj);
            } else return System.Int32.MinValue;
        }

        public int Add(FilterByEntry filterByEntry) {
            return base.Add(filterByEntry);
        }

        #endregion
        #region ContainsMethods

        /// <summary>
        /// Compares names with ==, so matching is exact and case-sensitive. Once an entry is
        /// compared, a non-string argument throws InvalidCastException at the cast.
        /// </summary>
        public override bool Contains(Object comparisonColumnName) {
            bool returnValue = false;

            if (this != null) {
                foreach (FilterByEntry filterByEntry in this) {
                    if (filterByEntry.ComparisonColumnName == (string)comparisonColumnName) {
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
