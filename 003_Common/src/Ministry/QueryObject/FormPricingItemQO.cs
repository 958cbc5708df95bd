/*
 * Narrows the PricingItemQO criteria to one form through a form ID that starts at NullUtil.Int.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormPricingItemQO : PricingItemQO {
		private int    _formID = NullUtil.Int;

		public FormPricingItemQO() : base() {
		}
		
		public int FormID {
			get { return _formID; }
			set { _formID = value; }
		}
	
	} // END CLASS DEFINITION FormPricingItemQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
