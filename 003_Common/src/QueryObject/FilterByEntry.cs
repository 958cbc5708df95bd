/*
 * Holds one filter condition: a column name, up to two comparison values, an operator and a flag
 * marking it as the alphabetical filter. The constructors cover each combination FilterBy builds,
 * and every field stays settable afterwards.
 */
using System;
using CymeZa.Common.Enum;

namespace CymeZa.Common.QueryObject {
    /// <summary>
    /// Contains member variables for FilterByEntry.
    /// </summary>
    [Serializable()]
    public class FilterByEntry {
        #region member variables

        private string _comparisonColumnName = null;
        private string _comparisonToValue = null;
        private string _comparisonValue = null;
        /// <summary>
        /// Each constructor overwrites this default with its operator argument.
        /// </summary>
        private ComparisonOperator _comparisonOperator = ComparisonOperator.EqualTo;
        /// <summary>
        /// Only the constructor that takes isAlphaFilter can set this at construction; the others
        /// leave it false.
        /// </summary>
        private bool _isAlphaFilter = false;

        #endregion
        #region constructor

        /// <summary>
        /// No value is stored, so ComparisonValue and ComparisonToValue stay null.
        /// FilterBy.AddCustom also uses this form and puts a whole SQL condition in the column
        /// name.
        /// </summary>
        public FilterByEntry(string comparisonColumnName, ComparisonOperator comparisonOperator) {
            _comparisonColumnName = comparisonColumnName;
            _comparisonOperator = comparisonOperator;
        }

        public FilterByEntry(string comparisonColumnName, string comparisonValue, ComparisonOperator comparisonOperator) {
            _comparisonColumnName = comparisonColumnName;
            _comparisonValue = comparisonValue;
            _comparisonOperator = comparisonOperator;
        }

        public FilterByEntry(string comparisonColumnName, string comparisonValue, ComparisonOperator comparisonOperator, bool isAlphaFilter) {
            _comparisonColumnName = comparisonColumnName;
            _comparisonValue = comparisonValue;
            _comparisonOperator = comparisonOperator;
            _isAlphaFilter = isAlphaFilter;
        }

        /// <summary>
        /// Range form used for Between; the alpha flag stays false.
        /// </summary>
        public FilterByEntry(string comparisonColumnName, string comparisonValue, string comparisonToValue, ComparisonOperator comparisonOperator) {
            _comparisonColumnName = comparisonColumnName;
            _comparisonValue = comparisonValue;
            _comparisonToValue = comparisonToValue;
            _comparisonOperator = comparisonOperator;
        }

        #endregion
        #region properties

        public string ComparisonColumnName {
            get { return _comparisonColumnName; }
            set { _comparisonColumnName = value; }
        }

        /// <summary>
        /// FilterBy.ToString reads this only for the Between operator.
        /// </summary>
        public string ComparisonToValue {
            get { return _comparisonToValue; }
            set { _comparisonToValue = value; }
        }

        public string ComparisonValue {
            get { return _comparisonValue; }
            set { _comparisonValue = value; }
        }

        public ComparisonOperator ComparisonOperator {
            get { return _comparisonOperator; }
            set { _comparisonOperator = value; }
        }

        public bool IsAlphaFilter {
            get { return _isAlphaFilter; }
            set { _isAlphaFilter = value; }
        }
        #endregion
    }
}
