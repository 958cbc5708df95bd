/*
 * Holds criteria for payment requirements on a pay item: a requirement ID and type ID, single and
 * list pay item IDs, an amount, a percentage and a required date. Integers start at
 * Int32.MinValue, the amount at NullUtil.DecimalNull, the date at NullUtil.DateTimeNull and the
 * list at null.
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
	#region PayPaymentRequirement Query Object

	[ Serializable ]
	public class PayPaymentRequirementQO : Common.QueryObject.FTQueryObject
	{
		private int							_payPaymentRequirementID		= Int32.MinValue;
		private int							_payPaymentRequirementTypeID	= Int32.MinValue;
		private int							_payItemID						= Int32.MinValue;
		private ArrayList					_payItemIDs						= null;
		private decimal						_amount							= NullUtil.DecimalNull;
		/// <summary>
		/// Percentage is an int, so a fractional value such as 12.5 cannot be stored; assigning a
		/// decimal needs an explicit cast, which drops the fraction to give 12.
		/// </summary>
		private int							_percentage						= Int32.MinValue;
		private DateTime					_requiredDate					= NullUtil.DateTimeNull;

		public PayPaymentRequirementQO(){}

		public int PayPaymentRequirementID
		{

			get { return _payPaymentRequirementID; }
			set { _payPaymentRequirementID = value; }
		}

		public int PayPaymentRequirementTypeID
		{
			get { return _payPaymentRequirementTypeID; }
			set { _payPaymentRequirementTypeID = value; }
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

		public decimal Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		public int Percentage
		{
			get { return _percentage; }
			set { _percentage = value; }
		}

		public DateTime RequiredDate
		{
			get { return _requiredDate; }
			set { _requiredDate = value; }
		}
	}
	#endregion
}
