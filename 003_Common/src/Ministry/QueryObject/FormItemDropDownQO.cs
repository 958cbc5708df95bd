/*
 * Drop-down variant of FormItemQO that adds a nested FormItemOptionQO, starting at null, for
 * criteria on the item's options.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormItemDropDownQO : FormItemQO {
		private FormItemOptionQO _formItemOptionQO = null;

		public FormItemDropDownQO() : base() {
		}

		public FormItemOptionQO FormItemOptionQO {
			get { return _formItemOptionQO; }
			set { _formItemOptionQO = value; }
		}
		
	} // END CLASS DEFINITION FormItemDropDownQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
