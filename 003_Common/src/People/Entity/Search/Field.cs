/*
 * Describes one searchable field in a search group: its IDs, name, sort order, control type and a
 * chain of FieldDetail objects. ControlCount walks that chain and reports how many details it
 * holds.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Search
{
	[Serializable()]
	public class Field : FTEntity
	{
		private int _fieldID = Int32.MinValue;
		private int _searchGroupID = Int32.MinValue;
		private int _controlTypeID = Int32.MinValue;
		private string _fieldName = null;
		private int _fieldSort = Int32.MinValue;
		private ControlType _controlType = null;
		private FieldDetail _fieldDetail = null;

		public Field() {}

		public int FieldID
		{
			get { return _fieldID; }
			set { _fieldID = value; } 
		}

		public int SearchGroupID
		{
			get { return _searchGroupID; }
			set { _searchGroupID = value; } 
		}

		public int ControlTypeID
		{
			get { return _controlTypeID; }
			set { _controlTypeID = value; } 
		}

		public string FieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; } 
		}

		public int FieldSort
		{
			get { return _fieldSort; }
			set { _fieldSort = value; } 
		}

		public ControlType ControlType
		{
			get { return _controlType; }
			set { _controlType = value; } 
		}

		public FieldDetail FieldDetail
		{
			get { return _fieldDetail; }
			set { _fieldDetail = value; } 
		}

		/// <summary>
		/// The setter discards any value, so the count always reflects the current FieldDetail
		/// chain.
		/// </summary>
		public int ControlCount
		{
			get { return GetNestedFieldDetailCount(_fieldDetail); }
			set {}
		}

		/// <summary>
		/// Counts the given detail and, recursively, each SubFieldDetail below it. Null gives 0,
		/// and a detail whose sub-detail has no sub-detail gives 2. The chain must end in null,
		/// because a cycle would recurse without end.
		/// </summary>
		private int GetNestedFieldDetailCount(FieldDetail fieldDetail)
		{
			int ret = 0;

			if (fieldDetail != null)
			{
				ret++;

			  if (fieldDetail.SubFieldDetail != null)
			  {
			    ret = ret + GetNestedFieldDetailCount(fieldDetail.SubFieldDetail);
			  }
			}

			return ret;
		}
	}
}
