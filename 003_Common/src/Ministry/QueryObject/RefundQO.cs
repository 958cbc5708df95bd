/*
 * Holds refund criteria: a refund ID, single and list forms of the line item ID, an amount and a
 * PPRequestCode string. IDs start at Int32.MinValue, the amount at NullUtil.DecimalNull, and the
 * list and code at null.
 */
#region Using Directives
using System;
using System.Collections;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region Refund Query Object

	[ Serializable ]
	public class RefundQO : Common.QueryObject.FTQueryObject
	{
		private int					_refundID						= Int32.MinValue;
		private int					_lineItemID						= Int32.MinValue;
		private ArrayList			_lineItemIDs					= null;
		/// <summary>
		/// Decimal is a value type, so the unset amount is NullUtil.DecimalNull rather than null.
		/// </summary>
		private decimal				_amount                     = NullUtil.DecimalNull;
		private string				_ppRequestCode					= null;

		public RefundQO(){}

		public int RefundID
		{
			get { return _refundID; }
			set { _refundID = value; }
		}

		public int LineItemID
		{
			get { return _lineItemID; }
			set { _lineItemID = value; }
		}

		public ArrayList LineItemIDs
		{
			get { return _lineItemIDs; }
			set { _lineItemIDs = value; }
		}

		public decimal Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		public string PPRequestCode
		{
			get { return _ppRequestCode; }
			set { _ppRequestCode = value; }
		}
	}
	#endregion
}
