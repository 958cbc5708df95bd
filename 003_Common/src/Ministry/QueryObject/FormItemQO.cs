/*
 * Base query object for form items, holding the item ID, one or many header IDs, item type, text,
 * optional text, required flag and sort. FormItemTextQO and FormItemDropDownQO extend it, and
 * FormHeaderQO nests it for item criteria.
 */
using System;
using System.Collections;

using CymeZa.Common.Enum;
using CymeZa.Common.Ministry.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormItemQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int          _formItemID = NullUtil.Int;
		private int          _formHeaderID = NullUtil.Int;
		private ArrayList    _formHeaderIDs = null;
		/// <summary>
		/// The enum field starts at NullUtil.EnumFormItemType, since an enum has no null value of
		/// its own.
		/// </summary>
		private FormItemType _formItemType = NullUtil.EnumFormItemType;
		private string       _text;
		private string       _optionalText;
		/// <summary>
		/// TriBool lets Required stay at Null instead of being forced to true or false.
		/// </summary>
		private TriBool      _required = TriBool.Null;
		private int          _sort = NullUtil.Int;
		
		public FormItemQO() : base() {
		}
		
		public int FormItemID {
			get { return _formItemID; }
			set { _formItemID = value; }
		}
		
		public int FormHeaderID {
			get { return _formHeaderID; }
			set { _formHeaderID = value; }
		}
		
		public ArrayList FormHeaderIDs {
			get { return _formHeaderIDs; }
			set { _formHeaderIDs = value; }
		}
		
		public FormItemType FormItemType {
			get { return _formItemType; }
			set { _formItemType = value; }
		}
		
		public string Text {
			get { return _text; }
			set { _text = value; }
		}
		
		public TriBool Required {
			get { return _required; }
			set { _required = value; }
		}
		
		public int Sort {
			get { return _sort; }
			set { _sort = value; }
		}
		
		public string OptionalText {
			get { return _optionalText; }
			set { _optionalText = value; }
		}
		
		/// <summary>
		/// Hides the inherited OrderByColumn with the new modifier, and subclasses such as
		/// FormItemTextQO see this Sort constant through it.
		/// </summary>
		public new class OrderByColumn  {
			public const string Sort         = "sort";
		} // END CLASS DEFINITION OrderByColumn

	} // END CLASS DEFINITION FormItemQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
