/*
 * Holds six comparison values: an ID, a data type ID, a name, an SQL value, a search syntax string
 * and a sort position, all plain get/set with no checks.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
 
namespace CymeZa.Common.People.QueryObject.Search
{        
    [Serializable()]
    public class ComparisonQO : FTQueryObject
    {
        // Constructor
        public ComparisonQO()
        {} 
 
        // Member Variables
        private int _comparisonID = NullUtil.IntNull;
        private int _dataTypeID = NullUtil.IntNull;
        private string _comparisonName = null;
        /// <summary>
        /// _sqlValue and _searchSyntax are stored exactly as given; this class does not parse,
        /// escape or check them.
        /// </summary>
        private string _sqlValue = null;
        private string _searchSyntax = null;
        /// <summary>
        /// _comparisonSort holds the NullUtil.IntNull sentinel rather than 0 until a caller sets
        /// it.
        /// </summary>
        private int _comparisonSort = NullUtil.IntNull;
       
        public int ComparisonID
        {
            get { return this._comparisonID; }
            set { this._comparisonID = value; }
        }

        public string ComparisonName
        {
            get { return this._comparisonName; }
            set { this._comparisonName = value; }
        }

        public string SqlValue
        {
            get { return this._sqlValue; }
            set { this._sqlValue = value; }
        }

        public string SearchSyntax
        {
            get { return this._searchSyntax; }
            set { this._searchSyntax = value; }
        }

        public int ComparisonSort
        {
            get { return this._comparisonSort; }
            set { this._comparisonSort = value; }
        }

        /// <summary>
        /// DataTypeID is exposed last though its field is declared second; the order has no effect.
        /// </summary>
        public int DataTypeID
        {
            get { return this._dataTypeID; }
            set { this._dataTypeID = value; }
        }
    }
}
