/*
 * Search values for individual answers to form items, by one or many submission IDs and by form
 * item ID; FormIndividualQO nests it and FormItemOptionIndividualQO extends it.
 */
using System;
using System.Collections;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormItemIndividualQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int       _formIndividualID = NullUtil.Int;
		/// <summary>
		/// The ArrayList starts at null, not empty, so a caller must create it before adding IDs.
		/// </summary>
		private ArrayList _formIndividualIDs = null;
		private int       _formItemID = NullUtil.Int;

		public FormItemIndividualQO() : base() {
		}

		public int FormIndividualID {
			get { return _formIndividualID; }
			set { _formIndividualID = value; }
		}
		
		public ArrayList FormIndividualIDs {
			get { return _formIndividualIDs; }
			set { _formIndividualIDs = value; }
		}
		
		public int FormItemID {
			get { return _formItemID; }
			set { _formItemID = value; }
		}
		
	} // END CLASS DEFINITION FormItemIndividualQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
