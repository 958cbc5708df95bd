/*
 * Carries filter values for purchase details: request and merchant references, four free-text
 * detail fields and an entry date. Every property is a plain get/set over its own field.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class PurchaseDetailQO : FTQueryObject
	{
		#region Private Members

		private int _purchaseDetailID = int.MinValue;
		private int _requestID = int.MinValue;
		private string _merchantRefCode = null ;
		/// <summary>
		/// MerchantAccountID is a string field, separate from the int _mercjhantAccountID below;
		/// setting one leaves the other unchanged.
		/// </summary>
		private string _merchantAccountID = null ;
		/// <summary>
		/// The four detail strings are independent of one another and all start null.
		/// </summary>
		private string _details1 = null ;
		private string _details2 = null ;
		private string _details3 = null ;
		private string _details4 = null ;
		/// <summary>
		/// Starts at NullUtil.DateTimeNull, like the date fields in the other query objects here.
		/// </summary>
		private DateTime _dateEntered  = NullUtil.DateTimeNull;
		private int _mercjhantAccountID = int.MinValue;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public PurchaseDetailQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
		public int PurchaseDetailID
		{
			get
			{
				return _purchaseDetailID;
			}
			set
			{
				_purchaseDetailID = value;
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
		public string MerchantAccountID
		{
			get
			{
				return _merchantAccountID;
			}
			set
			{
				_merchantAccountID = value;
			}
		}
		public string Details1
		{
			get
			{
				return _details1;
			}
			set
			{
				_details1 = value;
			}
		}
		public string Details2
		{
			get
			{
				return _details2;
			}
			set
			{
				_details2 = value;
			}
		}
		public string Details3
		{
			get
			{
				return _details3;
			}
			set
			{
				_details3 = value;
			}
		}
		public string Details4
		{
			get
			{
				return _details4;
			}
			set
			{
				_details4 = value;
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
		/// The int-typed property, spelled as it stands, starting at int.MinValue; code that reads
		/// MerchantAccountID will not see a value set here.
		/// </summary>
		public int MercjhantAccountID {
			get {
				return _mercjhantAccountID;
			}
			set {
				_mercjhantAccountID = value;
			}
		}
		#endregion
	}

}
