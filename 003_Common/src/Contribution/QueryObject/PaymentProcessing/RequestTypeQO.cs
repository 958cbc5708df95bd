/*
 * Carries filter values for request types: an ID and a name.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class RequestTypeQO : FTQueryObject
	{
		#region Private Members

		/// <summary>
		/// RequestTypeID starts at int.MinValue and RequestTypeName at null; both are plain
		/// get/set.
		/// </summary>
		private int _requestTypeID = int.MinValue;
		private string _requestTypeName = null ;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public RequestTypeQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
		public int RequestTypeID
		{
			get
			{
				return _requestTypeID;
			}
			set
			{
				_requestTypeID = value;
			}
		}
		public string RequestTypeName
		{
			get
			{
				return _requestTypeName;
			}
			set
			{
				_requestTypeName = value;
			}
		}
		#endregion
	}

}
