/*
 * Holds one sort column and its direction, as stored by OrderBy in its collection.
 */
using System;
using CymeZa.Common.Enum;

namespace CymeZa.Common.QueryObject {
    /// <summary>
    /// Contains member variables for OrderByEntry.
    /// </summary>
    [Serializable()]
    public class OrderByEntry {
        #region member variables

        private string _orderByColumnName = null;
        /// <summary>
        /// ASC applies only through the parameterless constructor; the two-argument constructor
        /// always sets the direction.
        /// </summary>
        private SortDirection _sortDirection = SortDirection.ASC;

        #endregion
        #region constructors

        /// <summary>
        /// Leaves the column null, which OrderBy.ToString would render as an empty name before the
        /// direction.
        /// </summary>
        public OrderByEntry() {
        }

        public OrderByEntry(string orderByColumnName, SortDirection sortDirection) {
            _orderByColumnName = orderByColumnName;
            _sortDirection = sortDirection;
        }

        #endregion
        #region properties

        public string OrderByColumnName {
            get { return _orderByColumnName; }
            set { _orderByColumnName = value; }
        }

        public SortDirection SortDirection {
            get { return _sortDirection; }
            set { _sortDirection = value; }
        }
        #endregion
    }
}
