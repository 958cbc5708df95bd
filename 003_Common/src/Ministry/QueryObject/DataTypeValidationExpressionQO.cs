/*
 * Extends ValidationExpressionQO with one more search value, a data type ID that starts at
 * NullUtil.Int; the class itself carries no Serializable attribute.
 */
using CymeZa.Common.FTSystem.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	public class DataTypeValidationExpressionQO : ValidationExpressionQO {
		private int  _dataTypeId              = NullUtil.Int;
		
		public DataTypeValidationExpressionQO()  : base() {}
		
		public int DataTypeId 
		{
			get { return this._dataTypeId; }
			set { this._dataTypeId = value; }
		}
		
	} // END CLASS DEFINITION DataTypeValidationExpressionQO
} // END namespace CymeZa.Common.Ministry.QueryObject
