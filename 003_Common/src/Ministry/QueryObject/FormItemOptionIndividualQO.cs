/*
 * Extends FormItemIndividualQO with a list of chosen option IDs, an untyped ArrayList that starts
 * at null, so answer queries can also carry selected options.
 */
using System;
using System.Collections;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormItemOptionIndividualQO : FormItemIndividualQO {
		private ArrayList _formItemOptionIDs = null;
		
		public FormItemOptionIndividualQO() : base() {
		}

		public ArrayList FormItemOptionIDs {
			get { return _formItemOptionIDs; }
			set { _formItemOptionIDs = value; }
		}
		
	} // END CLASS DEFINITION FormItemOptionIndividualQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
