/*
 * Text-input variant of FormItemQO that adds a maximum length, a default value, a validation
 * expression type, a multi-line flag and a multi-box count.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormItemTextQO : FormItemQO {
		private int    _maxLength = NullUtil.Int;
		private string _defaultValue = null;
		private string _validationExpressionType = null;
		/// <summary>
		/// A plain bool starting at false, so unlike the TriBool Required in FormItemQO it has no
		/// unset state and every instance carries a MultiLine value.
		/// </summary>
		private bool   _multiLine = false;
		private int    _multiBox = NullUtil.Int;
		
		public FormItemTextQO() : base() {
		}
		
		public int MaxLength {
			get { return _maxLength; }
			set { _maxLength = value; }
		}
		
		public string DefaultValue {
			get { return _defaultValue; }
			set { _defaultValue = value; }
		}
		
		public string ValidationExpressionType {
			get { return _validationExpressionType; }
			set { _validationExpressionType = value; }
		}
		
		public bool MultiLine {
			get { return _multiLine; }
			set { _multiLine = value; }
		}
		
		public int MultiBox {
			get { return _multiBox; }
			set { _multiBox = value; }
		}
		
	} // END CLASS DEFINITION FormItemTextQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
