/*
 * Describes one kind of comparison as data: its ID, name and sort order, the SQL text for normal
 * and subquery use, its search syntax and the data type it applies to. It also carries flags for
 * subquery and EXISTS handling.
 */
using System;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Search
{
	[Serializable]
	public class Comparison: FTEntity
	{
		/// <summary>
		/// Numeric fields start at int.MinValue, strings at null and flags at false until they are
		/// assigned.
		/// </summary>
		int	   _comparisonID = int.MinValue;
		string _comparisonName = null;
		string _sqlValue = null;
        string _subQuerySqlValue = null;
	    string _searchSyntax = null;
		int    _comparisonSort = int.MinValue;
		int    _dataTypeID = int.MinValue;
		bool   _includeNulls = false;
		bool   _useExists = false;

		public Comparison(){}
		
		public int ComparisonID
		{
			get{return _comparisonID;}
			set{_comparisonID = value;}
		}

		public string ComparisonName
		{
			get{return _comparisonName;}
			set{_comparisonName = value;}
		}

		public string SqlValue
		{
			get{return _sqlValue;}
			set{_sqlValue = value;}
		}

        public string SubQuerySqlValue
        {
            get{return _subQuerySqlValue;}
            set{_subQuerySqlValue = value;}
        }

        public string SearchSyntax
        {
            get{return _searchSyntax;}
            set{_searchSyntax = value;}
        }

		public int ComparisonSort
		{
			get{return _comparisonSort;}
			set{_comparisonSort = value;}
		}

		// Data Type this comparison applies to
		public int DataTypeID
		{
			get{return _dataTypeID;}
			set{_dataTypeID = value;}
		}

        // Does the compare value produce a subquery?  
        // i.e. ExactWord needs a subquery filter in addition to normal criteria
		public bool AllowSubQuery
		{
			// This property reads and writes the _includeNulls field.
			get { return _includeNulls; }
			set { _includeNulls = value; }
		}

        // Does this comparison value need 'Exists'?  
		public bool UseExists
		{
			// Plain flag, false until set.
			get{ return _useExists; }
			set{ _useExists = value; }
		}
	}
}
