using System;

namespace CymeZa.Common.Entity
{

	/// <summary>
	/// Stores information about a message to be sent out for delivery
	/// </summary>
	[Serializable]
	public class EmailMessage
	{
		#region Private Members
		/// <summary>
		/// Stores the Message ID for the database
		/// </summary>
		private int _messageId;
		/// <summary>
		///Stores the Individual ID for the database 
		/// </summary>
		private int _individualId; 
		#endregion

		#region Constructors
		/// <summary>
		/// Default Constructor, does nothing
		/// </summary>
		public EmailMessage() { }

		/// <summary>
		/// Instantiate a new Email Message that has just the basic stuff we need to send out for mass e-mails
		/// </summary>
		/// <param name="messageId">the ID of the message for which this is being sent out</param>
		/// <param name="individualId">the Individual we're sending this out to</param>
		public EmailMessage(int messageId, int individualId)
		{
			// Both values are stored as given; nothing checks that either ID exists or is
			// positive.
			_messageId = messageId;
			_individualId = individualId;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The Message ID for the queue
		/// </summary>
		public int MessageId
		{
			// The parameterless constructor leaves this and IndividualId at 0, not int.MinValue,
			// so a default instance carries 0 for both.
			get { return _messageId; }
			set { _messageId = value; }
		}
		/// <summary>
		/// The ID of the Individual we're sending this to
		/// </summary>
		public int IndividualId
		{
			get { return _individualId; }
			set { _individualId = value; }
		} 
		#endregion
	}
}
