/*
 * Adds form item option IDs, either one or a list, to the pricing item criteria of PricingItemQO,
 * and FormItemOptionQO nests it to reach an option's prices. The single ID starts at NullUtil.Int
 * and the list at null.
 */
using System;
using System.Collections;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormItemOptionPricingItemQO : PricingItemQO {
		private int       _formItemOptionID = NullUtil.Int;
		private ArrayList _formItemOptionIDs = null;
		
		public FormItemOptionPricingItemQO() : base() {
		}
		
		public int FormItemOptionID {
			get { return _formItemOptionID; }
			set { _formItemOptionID = value; }
		}
		
		public ArrayList FormItemOptionIDs {
			get { return _formItemOptionIDs; }
			set { _formItemOptionIDs = value; }
		}
		
	} // END CLASS DEFINITION FormItemOptionPricingItemQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
