/*
 * Gathers pay item criteria: the pay item ID, the pay item type ID, a single explicit item ID and
 * a list of them, plus nested pricing item, payment requirement and pay item detail query objects.
 * Integers start at Int32.MinValue, and the list and nested objects start at null.
 */
#region Using Directives
using System;
using System.Collections;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region PayItem Query Object

	[ Serializable ]
	public class PayItemQO : Common.QueryObject.FTQueryObject
	{
		private int							_payItemID				= Int32.MinValue;
		private int							_payItemTypeID			= Int32.MinValue;
		private int							_explicitItemID			= Int32.MinValue;
		/// <summary>
		/// The list is an ArrayList held by reference, so the caller's later changes to it are seen
		/// here, and its elements are not type-checked.
		/// </summary>
		private ArrayList					_explicitItemIDs		= null;
		private PricingItemQO				_pricingItemQO			= null;
		private PayPaymentRequirementQO		_payPaymentRequirementQO	= null;
		private PayItemDetailQO				_payItemDetailQO        = null;
		public PayItemQO(){}

		public int PayItemID
		{
			get { return _payItemID; }
			set { _payItemID = value; }
		}

		public int PayItemTypeID
		{
			get { return _payItemTypeID; }
			set { _payItemTypeID = value; }
		}

		public int ExplicitItemID
		{
			get { return _explicitItemID; }
			set { _explicitItemID = value; }
		}


		public ArrayList ExplicitItemIDs
		{
			get { return _explicitItemIDs; }
			set { _explicitItemIDs = value; }
		}

		public PricingItemQO PricingItemQO
		{
			get { return _pricingItemQO; }
			set { _pricingItemQO = value; }
		}

		public PayPaymentRequirementQO PayPaymentRequirementQO
		{
			get { return _payPaymentRequirementQO; }
			set { _payPaymentRequirementQO = value; }
		}

		public PayItemDetailQO PayItemDetailQO
		{
			get { return _payItemDetailQO; }
			set { _payItemDetailQO = value; }
		}
	}
	#endregion
}
