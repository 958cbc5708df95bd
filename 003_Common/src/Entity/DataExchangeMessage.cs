using System;

namespace CymeZa.Common.Entity
{
	/// <summary>
	/// Marked serializable, so the field names _messageID and _requestType are part of the
	/// serialized form; renaming them breaks data already serialized.
	/// </summary>
	[Serializable()]
	public class DataExchangeMessage
	{
		private int _messageID;
		private int _requestType;

		#region Constructors

		/// <summary>
		/// default constructor
		/// </summary>
		public DataExchangeMessage()
		{
		}

		/// <summary>
		/// explicit constructor
		/// </summary>
		/// <param name="messageID">unique message integer</param>
		/// <param name="requestType">request type (enum RequestType)</param>
		public DataExchangeMessage(int messageID, int requestType)
		{
			_messageID = messageID;
			_requestType = requestType;
		}

		#endregion

		public int MessageId
		{
			set{ _messageID = value; }
			get{ return _messageID; }
		}

		public int RequestType
		{
			set{ _requestType = value; }
			get{ return _requestType; }
		}
	}
}
