/*
 * Holds one comparison for a search filter: a comparison ID, such as the contains or starts-with
 * IDs that AdvancedSearch passes, and the value to compare against. The value is stored as object
 * so strings, integers and dates all fit.
 */
using System;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Search
{
    [Serializable]
    public class Compare: FTEntity
    {
        /// <summary>
        /// int.MinValue is the ID left in place when the parameterless constructor is used.
        /// </summary>
        private int	   _comparisonID = int.MinValue;
        private object _compareValue = null;
		public Compare(){}
		
        public Compare(int comparisonID, object compareValue)
        {
            _comparisonID = comparisonID;
            _compareValue = compareValue;
        }

        public object CompareValue
        {
            get{return _compareValue;}
            set{_compareValue = value;}
        }

        public int ComparisonID
        {
            get{return _comparisonID;}
            set{_comparisonID = value;}
        }
    }
}
