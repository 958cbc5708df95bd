using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the PricingItem Entity.
	/// </summary>
	[Serializable()]
	public class PricingItem : FTEntity
	{
		/// <summary>
		/// int.MinValue marks an ID as unset, so a fresh instance has no IDs until they are
		/// assigned.
		/// </summary>
		private int _pricingItemID = int.MinValue;
		private int _payItemID = int.MinValue;
		/// <summary>
		/// Price and both dates start at the NullUtil sentinels so an unset value can be told apart
		/// from a real one. StartDate and EndDate are not checked against each other.
		/// </summary>
		private decimal _price = NullUtil.DecimalNull;
		private DateTime _startDate = NullUtil.DateTimeNull;
		private DateTime _endDate = NullUtil.DateTimeNull;
		/// <summary>
		/// TriBool.Null leaves the default status undetermined, which is distinct from False.
		/// </summary>
		private TriBool _isDefault = TriBool.Null;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public PricingItem() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set PricingItemID
		/// </summary>
		public int PricingItemID
		{
			get
			{
				return _pricingItemID;
			}
			set
			{
				_pricingItemID = value;
			}
		}

		/// <summary>
		/// Get or set PayItemID
		/// </summary>
		public int PayItemID
		{
			get
			{
				return _payItemID;
			}
			set
			{
				_payItemID = value;
			}
		}

		/// <summary>
		/// Get or set Price
		/// </summary>
		public decimal Price
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
            }
        }

		/// <summary>
		/// Get or set StartDate
		/// </summary>
		public DateTime StartDate
		{
			get
			{
				return _startDate;
			}
			set
			{
				_startDate = value;
			}
		}

		/// <summary>
		/// Get or set EndDate
		/// </summary>
		public DateTime EndDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				_endDate = value;
			}
		}

		/// <summary>
		/// Get or set Whethere it is the default pricing item
		/// </summary>
		public TriBool IsDefault
		{
			get
			{
				return _isDefault;
			}
			set
			{
				_isDefault = value;
			}
		}
		#endregion Public Properties
	}
}
