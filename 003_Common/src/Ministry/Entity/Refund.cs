using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the Refund Entity.
	/// </summary>
	[Serializable()]
	public class Refund : FTEntity
	{
		/// <summary>
		/// RefundID and LineItemID start at int.MinValue and Amount at NullUtil.DecimalNull, all
		/// meaning not set. PPRequestCode starts null.
		/// </summary>
		private int _refundID = int.MinValue;
		private int _lineItemID = int.MinValue;
		private decimal _amount = NullUtil.DecimalNull;
		private string _ppRequestCode = null;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public Refund() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set RefundID
		/// </summary>
		public int RefundID
		{
			get
			{
				return _refundID;
			}
			set
			{
				_refundID = value;
			}
		}

		/// <summary>
		/// Get or set LineItemID
		/// </summary>
		public int LineItemID
		{
			get
			{
				return _lineItemID;
			}
			set
			{
				_lineItemID = value;
			}
		}

		/// <summary>
		/// Get or set Amount
		/// </summary>
		public decimal Amount
		{
			get
			{
				return _amount;
			}
			set
			{
				_amount = value;
			}
		}

		/// <summary>
		/// Get or set PPRequestCode
		/// </summary>
		public string PPRequestCode
		{
			get
			{
				return _ppRequestCode;
			}
			set
			{
				_ppRequestCode = value;
			}
		}

		#endregion Public Properties
	}
}
