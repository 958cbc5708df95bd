/*
 * Holds one order's outstanding balance: the order ID, the amount due, a due date and two
 * descriptions. The amount and date start at the NullUtil.DecimalNull and NullUtil.DateTimeNull
 * markers, so a check for an unset value must compare against those members.
 */
#region Using Directives

using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;

#endregion
namespace CymeZa.Common.Ministry.Entity.Derived
{
	[Serializable]
	public class OrderBalance : CymeZa.Common.Entity.FTEntity
	{
		#region Constructors

		public OrderBalance() 
		{}

		#endregion

		#region Properties
		
 		public int OrderID
		{
			get { return this._orderID; }
			set { this._orderID = value;}
		}

		/// <summary>
		/// OrderID is the key that both lookups in OrderBalanceCollection match on.
		/// </summary>
		private int _orderID = int.MinValue;	
		
 		public decimal BalanceDue
		{
			get { return this._balanceDue; }
			set { this._balanceDue = value;}
		}

		/// <summary>
		/// decimal keeps the amount in base ten, so cent values such as 0.10 are held exactly.
		/// </summary>
		private decimal _balanceDue = NullUtil.DecimalNull;	
		
 		public string ItemDescription
		{
			get { return this._itemDescription; }
			set { this._itemDescription = value;}
		}

		private string _itemDescription = null;	
		
 		public string PaymentMethodDescription
		{
			get { return this._paymentMethodDescription; }
			set { this._paymentMethodDescription = value;}
		}

		private string _paymentMethodDescription = null;	
		
 		public DateTime BalanceDueDate
		{
			get { return this._balanceDueDate; }
			set { this._balanceDueDate = value;}
		}

		private DateTime _balanceDueDate = NullUtil.DateTimeNull;	
		#endregion
	}
}
