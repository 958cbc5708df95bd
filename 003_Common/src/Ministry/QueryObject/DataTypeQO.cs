/*
 * Serializable query object for data types that holds an ID, starting at NullUtil.Int, and a name,
 * starting at null, each behind a plain get/set property.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class DataTypeQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int _dataTypeID = NullUtil.Int;
		private string _dataTypeName = null;
		
		public DataTypeQO() : base() {
		}
		
		public int DataTypeID {
			get { return _dataTypeID; }
			set { _dataTypeID = value; }
		}
		
		public string DataTypeName {
			get { return _dataTypeName; }
			set { _dataTypeName = value; }
		}
		
	} // END CLASS DEFINITION DataTypeQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
