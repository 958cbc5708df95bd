/*
 * Carries filter values for processor replies: the request and merchant it belongs to, the reply
 * type and amount, authorization details, AVS codes, processor response and reason code,
 * reconciliation and decision values, and settlement data. Every property is a plain get/set over
 * its own field, with no checks between fields, so a caller may set any subset.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class ReplyQO : FTQueryObject
	{
		#region Private Members

		/// <summary>
		/// The int IDs start at int.MinValue.
		/// </summary>
		private int _replyID = int.MinValue;
		private int _requestID = int.MinValue;
		private int _merchantAccountID = int.MinValue;
		/// <summary>
		/// Merchant references are strings, unlike the int MerchantAccountID above.
		/// </summary>
		private string _merchantRefCode = null ;
		private string _merchantID = null ;
		private string _replyType = null ;
		/// <summary>
		/// ReplyAmount starts at NullUtil.DecimalNull, not 0.
		/// </summary>
		private decimal _replyAmount  = NullUtil.DecimalNull;
		/// <summary>
		/// Authorization fields: codes and record are strings, and AuthDate is a DateTime starting
		/// at NullUtil.DateTimeNull.
		/// </summary>
		private string _authFactorCode = null ;
		private string _authCode = null ;
		private DateTime _authDate  = NullUtil.DateTimeNull;
		private string _authRecord = null ;
		/// <summary>
		/// AvsCode and AvsCodeRaw are two separate strings; setting one does not fill the other.
		/// </summary>
		private string _avsCode = null ;
		private string _avsCodeRaw = null ;
		private string _processorResponse = null ;
		/// <summary>
		/// ReasonCode is held as a string, matching the string ReasonCode in ReasonCodeQO.
		/// </summary>
		private string _reasonCode = null ;
		private string _reconciliationID = null ;
		private string _decision = null ;
		/// <summary>
		/// DateEntered is separate from AuthDate; both start at NullUtil.DateTimeNull.
		/// </summary>
		private DateTime _dateEntered  = NullUtil.DateTimeNull;
		private string _processorTransactionCode = null ;
		private string _settlementMethod = null ;
		/// <summary>
		/// Backing field for PPMerchantProviderID; it starts at int.MinValue.
		/// </summary>
		private int _ppMerchantProviderID = int.MinValue;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public ReplyQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
		public int ReplyID
		{
			get
			{
				return _replyID;
			}
			set
			{
				_replyID = value;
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
		public int MerchantAccountID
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
		public string MerchantID
		{
			get
			{
				return _merchantID;
			}
			set
			{
				_merchantID = value;
			}
		}
		public string ReplyType
		{
			get
			{
				return _replyType;
			}
			set
			{
				_replyType = value;
			}
		}
		/// <summary>
		/// Held as decimal, which keeps base-ten amounts such as 12.34 exact.
		/// </summary>
		public decimal ReplyAmount
		{
			get
			{
				return _replyAmount;
			}
			set
			{
				_replyAmount = value;
			}
		}
		public string AuthFactorCode
		{
			get
			{
				return _authFactorCode;
			}
			set
			{
				_authFactorCode = value;
			}
		}
		public string AuthCode
		{
			get
			{
				return _authCode;
			}
			set
			{
				_authCode = value;
			}
		}
		public DateTime AuthDate
		{
			get
			{
				return _authDate;
			}
			set
			{
				_authDate = value;
			}
		}
		public string AuthRecord
		{
			get
			{
				return _authRecord;
			}
			set
			{
				_authRecord = value;
			}
		}
		public string AvsCode
		{
			get
			{
				return _avsCode;
			}
			set
			{
				_avsCode = value;
			}
		}
		public string AvsCodeRaw
		{
			get
			{
				return _avsCodeRaw;
			}
			set
			{
				_avsCodeRaw = value;
			}
		}
		public string ProcessorResponse
		{
			get
			{
				return _processorResponse;
			}
			set
			{
				_processorResponse = value;
			}
		}
		public string ReasonCode
		{
			get
			{
				return _reasonCode;
			}
			set
			{
				_reasonCode = value;
			}
		}
		public string ReconciliationID
		{
			get
			{
				return _reconciliationID;
			}
			set
			{
				_reconciliationID = value;
			}
		}
		/// <summary>
		/// Decision is free text; no set of allowed values is enforced here.
		/// </summary>
		public string Decision
		{
			get
			{
				return _decision;
			}
			set
			{
				_decision = value;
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
		public string ProcessorTransactionCode
		{
			get
			{
				return _processorTransactionCode;
			}
			set
			{
				_processorTransactionCode = value;
			}
		}
		public string SettlementMethod
		{
			get
			{
				return _settlementMethod;
			}
			set
			{
				_settlementMethod = value;
			}
		}
		public int PPMerchantProviderID
		{
			get
			{
				return _ppMerchantProviderID;
			}
			set
			{
				_ppMerchantProviderID = value;
			}
		}
		#endregion
	}

}
