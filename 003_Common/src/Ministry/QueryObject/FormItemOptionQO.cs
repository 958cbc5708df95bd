/*
 * Holds search values for the options of a form item: option ID or IDs, parent item, linked
 * activity, activity detail and group, text, option value and sort. Two nested query objects reach
 * the option's pricing items and pay items. FormItemDropDownQO nests it, and every property is a
 * plain get/set.
 */
using System;
using System.Collections;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormItemOptionQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int    _formItemOptionID = NullUtil.Int;
		private ArrayList _formItemOptionIDs = null;
		private int    _formItemID   = NullUtil.Int;
		private int    _activityID   = NullUtil.Int;
		private int    _activityDetailID = NullUtil.Int;
		private int    _individualGroupID = NullUtil.Int;
		/// <summary>
		/// Text and OptionValue have no initializer and start at null; they are two separate
		/// strings, so setting one leaves the other untouched.
		/// </summary>
		private string _text;
		private string _optionValue;
		private int    _sort = NullUtil.Int;
		
		/* FK MEMBER QO'S */
		private FormItemOptionPricingItemQO _formItemOptionPricingItemQO = null;
		/// <summary>
		/// Both nested query objects start at null and are independent, so either, both or neither
		/// may be set.
		/// </summary>
		private PayItemQO _payItemQO = null;

		public FormItemOptionQO() : base() {
		}

		public int FormItemOptionID {
			get { return _formItemOptionID; }
			set { _formItemOptionID = value; }
		}
		
		public ArrayList FormItemOptionIDs {
			get { return _formItemOptionIDs; }
			set { _formItemOptionIDs = value; }
		}
		
		public int FormItemID {
			get { return _formItemID; }
			set { _formItemID = value; }
		}
		
		public int ActivityID {
			get { return _activityID; }
			set { _activityID = value; }
		}
		
		public int ActivityDetailID {
			get { return _activityDetailID; }
			set { _activityDetailID = value; }
		}
		
		public int IndividualGroupID {
			get { return _individualGroupID; }
			set { _individualGroupID = value; }
		}
		
		public string Text {
			get { return _text; }
			set { _text = value; }
		}
		
		public string OptionValue {
			get { return _optionValue; }
			set { _optionValue = value; }
		}
		
		public int Sort {
			get { return _sort; }
			set { _sort = value; }
		}
		
		public FormItemOptionPricingItemQO FormItemOptionPricingItemQO {
			get { return _formItemOptionPricingItemQO; }
			set { _formItemOptionPricingItemQO = value; }
		}
		
		public PayItemQO PayItemQO {
			get { return _payItemQO; }
			set { _payItemQO = value; }
		}
		
	} // END CLASS DEFINITION FormItemOptionQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
