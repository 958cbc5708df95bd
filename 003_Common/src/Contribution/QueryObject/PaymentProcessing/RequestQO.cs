/*
 * Carries filter values for payment requests: an ID, a request code, an entry date and a request
 * type.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class RequestQO : FTQueryObject
	{
		#region Private Members

		/// <summary>
		/// Ints start at int.MinValue, RequestCode at null, and DateEntered at
		/// NullUtil.DateTimeNull.
		/// </summary>
		private int _requestID = int.MinValue;
		private string _requestCode = null ;
		private DateTime _dateEntered  = NullUtil.DateTimeNull;
		private int _requestType = int.MinValue;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public RequestQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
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
		public string RequestCode
		{
			get
			{
				return _requestCode;
			}
			set
			{
				_requestCode = value;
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
		/// RequestType is a plain int, not an enum, so any number can be set.
		/// </summary>
		public int RequestType
		{
			get
			{
				return _requestType;
			}
			set
			{
				_requestType = value;
			}
		}
		#endregion
	}

}
