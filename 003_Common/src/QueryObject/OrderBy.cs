/*
 * Holds the sort columns for a query and renders them as a SQL ORDER BY list. Entries keep
 * insertion order in a collection created on the first add. A column already present is ignored,
 * so the first direction given for a column wins. ToString emits comma-joined column and direction
 * pairs, and ToStringInverted emits the same list with ASC and DESC swapped.
 */
using System;
using System.Collections;
using System.Text;
using CymeZa.Common.Enum;

namespace CymeZa.Common.QueryObject {
    [Serializable()]
    public class OrderBy {
        #region member variables

        /// <summary>
        /// Null until the first add and again after Clear, so every reader checks for null.
        /// </summary>
        private OrderByEntryCollection _orderBys = null;

        #endregion
        #region clear
        public void Clear()
        {
            _orderBys = null;
        }

        #endregion
        #region constructor

        public OrderBy() {
        }

        #endregion
        #region methods

        /// <summary>
        /// The duplicate check uses the exact column name: AddASC("Name") followed by
        /// AddDESC("Name") keeps Name ASC.
        /// </summary>
        public void Add(string orderByColumnName, SortDirection sortDirection) {

            if (_orderBys == null) {
                _orderBys = new OrderByEntryCollection();
            }

            if (!_orderBys.Contains(orderByColumnName)) {

                _orderBys.Add(new OrderByEntry(orderByColumnName, sortDirection));
            }
        }

        /// <summary>
        /// A null array throws when the loop starts; null entries inside it are skipped by the
        /// single-entry Add.
        /// </summary>
        public void Add(OrderByEntry[] entries) {
            foreach (OrderByEntry entry in entries) {
                Add(entry);
            }
        }

        /// <summary>
        /// Stores a new OrderByEntry built from the argument's column and direction, so later
        /// changes to the caller's entry do not reach this list.
        /// </summary>
        public void Add(OrderByEntry orderByEntry) {

            if (_orderBys == null) {
                _orderBys = new OrderByEntryCollection();
            }

            if (orderByEntry != null) {
                if (!_orderBys.Contains(orderByEntry.OrderByColumnName)) {
                    _orderBys.Add(new OrderByEntry(orderByEntry.OrderByColumnName, orderByEntry.SortDirection));
                }
            }
        }

        public void AddASC(string orderByColumnName) {
            Add(orderByColumnName, SortDirection.ASC);
        }

        public void AddDESC(string orderByColumnName) {
            Add(orderByColumnName, SortDirection.DESC);
        }
        #endregion
        #region properties

        /// <summary>
        /// Decides by rendering the list, so it is true whenever at least one entry exists.
        /// </summary>
        public bool HasOrderByClause {
            get {
                bool hasOrderByClause = false;

                string strOrderBy = ToString();
                if (strOrderBy != null && strOrderBy.Length > 0) {
                    hasOrderByClause = true;
                }
                return hasOrderByClause;
            }
        }

        public bool Contains(string orderByColumnName) {
            if (_orderBys == null) {
                return false;
            }
            return _orderBys.Contains(orderByColumnName);
        }

        /// <summary>
        /// Returns a new array, or null rather than an empty array when there are no entries. The
        /// entry objects are shared with this OrderBy, so setting their properties changes its
        /// output.
        /// </summary>
        public OrderByEntry[] OrderByEntries {
            get {
                OrderByEntry[] returnValue = null;
                if (_orderBys != null && (_orderBys.Count > 0)) {
                    ArrayList orderByEntries = new ArrayList();

                    foreach (OrderByEntry entry in _orderBys) {
                        orderByEntries.Add(entry);
                    }
                    returnValue = (OrderByEntry[])orderByEntries.ToArray(typeof(OrderByEntry));
                }
                return returnValue;
            }
        }
        #endregion
        #region toString

        //Overrides Object.ToString() method
        public override string ToString() {
            StringBuilder returnValue = new StringBuilder("");
            if (_orderBys != null && (_orderBys.Count > 0)) {
                int i = 0;

                foreach (OrderByEntry entry in _orderBys) {
                    // Each entry renders as the column, a space and the direction's name; for
                    // example, LastName ASC and FirstName DESC give LastName ASC, FirstName DESC.
                    returnValue.Append(entry.OrderByColumnName + " " + entry.SortDirection);
                    // Adds a comma after every entry except the last.
                    if (i < _orderBys.Count - 1) {
                        returnValue.Append(", ");
                    }
                    i++;
                }
            }
            return returnValue.ToString();
        }

        //invert the sort, used for a special case to paginate descending
        public string ToStringInverted() {
            StringBuilder returnValue = new StringBuilder("");
            if (_orderBys != null && (_orderBys.Count > 0)) {
                int i = 0;

                foreach (OrderByEntry entry in _orderBys) {
                    // Only this local copy is flipped, so the stored entries keep their direction.
                    // For example, LastName ASC, FirstName DESC becomes LastName DESC, FirstName
                    // ASC, and a direction other than ASC or DESC is written unchanged.
                    SortDirection sortDirection = entry.SortDirection;
                    switch (sortDirection) {
                        case SortDirection.ASC:
                            sortDirection = SortDirection.DESC;
                            break;
                        case SortDirection.DESC:
                            sortDirection = SortDirection.ASC;
                            break;
                    }

                    returnValue.Append(entry.OrderByColumnName + " " + sortDirection);
                    if (i < _orderBys.Count - 1) {
                        returnValue.Append(", ");
                    }
                    i++;
                }
            }
            return returnValue.ToString();
        }
        #endregion
    }
}
