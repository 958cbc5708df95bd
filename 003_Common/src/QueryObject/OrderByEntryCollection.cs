/*
 * Collection of OrderByEntry items built on FTCollection, with a typed Add and a Contains keyed on
 * column name.
 */
using System;

namespace CymeZa.Common.QueryObject {
    [Serializable()]
    public class OrderByEntryCollection : FTCollection {

        #region constructors
        // DEFAULT CONSTRUCTOR
        public OrderByEntryCollection() {
        }
        #endregion
        #region AddMethods
        /// <summary>
        /// Objects of other types are dropped, and int.MinValue is returned in place of an index.
        /// </summary>
        public override int Add(Object obj) {
            if (obj is OrderByEntry) {
                return Add((OrderByEntry)obj);
            } else return System.Int32.MinValue;
        }

        public int Add(OrderByEntry orderByEntry) {

            return base.Add(orderByEntry);
        }
        #endregion
        #region ContainsMethods
        /// <summary>
        /// Exact, case-sensitive name match, which OrderBy relies on to skip columns already
        /// present. A non-string argument throws at the cast once an entry is compared.
        /// </summary>
        public override bool Contains(Object orderByColumnName) {

            bool returnValue = false;

            if (this != null) {
                foreach (OrderByEntry orderByEntry in this) {
                    if (orderByEntry.OrderByColumnName == (string)orderByColumnName) {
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
