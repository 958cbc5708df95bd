/*
 * Serializable entity naming a data type by ID and name and holding the comparisons available for
 * it.
 */
using System;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Search
{
	[Serializable]
	public class DataType : FTEntity
	{
		int _dataTypeID = int.MinValue;
		string _dataTypeName = null;
		/// <summary>
		/// Stays null until a collection is assigned, so readers must check it before enumerating.
		/// </summary>
		ComparisonCollection _comparisons = null;

		public DataType(){}
		
		public int DataTypeID
		{
			get{return _dataTypeID;}
			set{_dataTypeID = value;}
		}

		public string DataTypeName
		{
			get{return _dataTypeName;}
			set{_dataTypeName = value;}
		}

		public ComparisonCollection Comparisons
		{
			get{return _comparisons;}
			set{_comparisons = value;}
		}
	}
}
