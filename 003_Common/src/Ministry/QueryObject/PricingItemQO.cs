/*
 * Gathers pricing item criteria: single and list forms of the pricing item and pay item IDs, a
 * pricing item type, a price, start and end dates, and a default flag. Integers start at
 * Int32.MinValue, the price at NullUtil.DecimalNull, the dates at NullUtil.DateTimeNull, the lists
 * at null and the default flag at TriBool.Null.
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
	#region PricingItem Query Object

	[ Serializable ]
	public class PricingItemQO : Common.QueryObject.FTQueryObject
	{
		private int							_pricingItemID			= Int32.MinValue;
		private ArrayList					_pricingItemIDs			= null;
		private int							_payItemID				= Int32.MinValue;
		private ArrayList					_payItemIDs				= null;
		/// <summary>
		/// The type starts as Int32.MinValue cast to the enum, which C# allows whether or not a
		/// member carries that value, so the getter can return an unnamed enum value.
		/// </summary>
		private Enum.PricingItemType		_pricingItemType		= (Enum.PricingItemType)Int32.MinValue;
		private decimal						_price					= NullUtil.DecimalNull;
		private DateTime					_startDate				= NullUtil.DateTimeNull;
		private DateTime					_endDate				= NullUtil.DateTimeNull;
		private Common.Enum.TriBool	_isDefault				= Common.Enum.TriBool.Null;

		public PricingItemQO(){}

		public int PricingItemID
		{
			get { return _pricingItemID; }
			set { _pricingItemID = value; }
		}

		public ArrayList PricingItemIDs
		{
			get { return _pricingItemIDs; }
			set { _pricingItemIDs = value; }
		}

		public int PayItemID
		{
			get { return _payItemID; }
			set { _payItemID = value; }
		}

		public ArrayList PayItemIDs
		{
			get { return _payItemIDs; }
			set { _payItemIDs = value; }
		}

		public Enum.PricingItemType PricingItemType
		{
			get { return _pricingItemType; }
			set { _pricingItemType = value; }
		}

		public decimal Price
		{
			get { return _price; }
			set { _price = value; }
		}

		public DateTime StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}

		public DateTime EndDate
		{
			get { return _endDate; }
			set { _endDate = value; }
		}

		public Common.Enum.TriBool IsDefault
		{
			get { return _isDefault; }
			set { _isDefault = value; }
		}
	}
	#endregion
}
