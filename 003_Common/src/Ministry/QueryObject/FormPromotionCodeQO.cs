/*
 * Adds a form ID to PromotionCodeQO, and FormQO nests it for promotion code criteria.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormPromotionCodeQO : PromotionCodeQO {
		private int    _formID = NullUtil.Int;

		public FormPromotionCodeQO() : base() {
		}
		
		public int FormID {
			get { return _formID; }
			set { _formID = value; }
		}
		
		/// <summary>
		/// Hides the inherited OrderByColumn; this constant is written in upper case, unlike the
		/// other OrderByColumn values here.
		/// </summary>
		public new class OrderByColumn  {
			public const string PromotionCodeName  = "PROMOTION_CODE_NAME";
		} // END CLASS DEFINITION OrderByColumn

	} // END CLASS DEFINITION FormPromotionCodeQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
