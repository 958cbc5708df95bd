/*
 * Carries filter values for purchase items: request and merchant references, item number, SKU,
 * product name, currency, unit price and entry date, each a plain get/set property.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class PurchaseItemQO : FTQueryObject
	{
		#region Private Members

		/// <summary>
		/// Ints start at int.MinValue and strings at null.
		/// </summary>
		private int _purchaseItemID = int.MinValue;
		private int _requestID = int.MinValue;
		private string _merchantRefCode = null ;
		private int _itemNum = int.MinValue;
		private string _sku = null ;
		private string _productName = null ;
		/// <summary>
		/// Currency is free text; nothing here checks its format.
		/// </summary>
		private string _currency = null ;
		/// <summary>
		/// UnitPrice starts at NullUtil.DecimalNull, not at 0, and DateEntered at
		/// NullUtil.DateTimeNull.
		/// </summary>
		private decimal _unitPrice  = NullUtil.DecimalNull;
		private DateTime _dateEntered  = NullUtil.DateTimeNull;
		private int _merchantAccountID = int.MinValue;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public PurchaseItemQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
		public int PurchaseItemID
		{
			get
			{
				return _purchaseItemID;
			}
			set
			{
				_purchaseItemID = value;
			}
		}
		public int RequestID
		{
			get
			{
				return _requestID;
			}
			set
			{
				_requestID = value;
			}
		}
		public string MerchantRefCode
		{
			get
			{
				return _merchantRefCode;
			}
			set
			{
				_merchantRefCode = value;
			}
		}
		public int ItemNum
		{
			get
			{
				return _itemNum;
			}
			set
			{
				_itemNum = value;
			}
		}
		public string Sku
		{
			get
			{
				return _sku;
			}
			set
			{
				_sku = value;
			}
		}
		public string ProductName
		{
			get
			{
				return _productName;
			}
			set
			{
				_productName = value;
			}
		}
		public string Currency
		{
			get
			{
				return _currency;
			}
			set
			{
				_currency = value;
			}
		}
		public decimal UnitPrice
		{
			get
			{
				return _unitPrice;
			}
			set
			{
				_unitPrice = value;
			}
		}
		public DateTime DateEntered
		{
			get
			{
				return _dateEntered;
			}
			set
			{
				_dateEntered = value;
			}
		}

		/// <summary>
		/// Unlike in PurchaseDetailQO, MerchantAccountID here is an int and starts at int.MinValue.
		/// </summary>
		public int MerchantAccountID {
			get {
				return _merchantAccountID;
			}
			set {
				_merchantAccountID = value;
			}
		}
		#endregion
	}

}
