/*
 * Search values for a form header: its ID, owning page ID, name and sort position, plus an
 * optional nested FormItemQO for criteria on the header's items. FormPageQO nests this class, and
 * this class nests FormItemQO.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormHeaderQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int    _formHeaderID = NullUtil.Int;
		private int    _formPageID   = NullUtil.Int;
		/// <summary>
		/// Has no initializer, so this string starts at null like the other unset strings.
		/// </summary>
		private string _formHeaderName;
		private int    _sort = NullUtil.Int;
		
		/* FK MEMBER QO'S */
		private FormItemQO _formItemQO = null;
		
		public FormHeaderQO() : base() {
		}
		
		public int FormHeaderID {
			get { return _formHeaderID; }
			set { _formHeaderID = value; }
		}
		
		public int FormPageID {
			get { return _formPageID; }
			set { _formPageID = value; }
		}
		
		public string FormHeaderName {
			get { return _formHeaderName; }
			set { _formHeaderName = value; }
		}

		public int Sort {
			get { return _sort; }
			set { _sort = value; }
		}

		public FormItemQO FormItemQO {
			get { return _formItemQO; }
			set { _formItemQO = value; }
		}
		
		/// <summary>
		/// The new modifier hides an inherited OrderByColumn, so FormHeaderQO.OrderByColumn offers
		/// just the Sort constant.
		/// </summary>
		public new class OrderByColumn  {
			public const string Sort         = "sort";
		} // END CLASS DEFINITION OrderByColumn
		
	} // END CLASS DEFINITION FormHeaderQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
