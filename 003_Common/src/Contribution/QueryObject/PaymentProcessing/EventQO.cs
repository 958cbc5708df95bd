/*
 * Records one processing event as a serializable FTQueryObject: three XML texts, an exception
 * flag, a message and a timestamp. The XML values are held as plain strings, so nothing here
 * parses or validates them.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class EventQO: FTQueryObject {
		#region Internal Data
		private int _eventID = Util.NullUtil.IntNull;
		/// <summary>
		/// The three XML strings are kept side by side with no link between them; setting one
		/// leaves the others as they were.
		/// </summary>
		private string _origionalRequestXml = null;
		private string _requestXml = null;
		private string _replyXml = null;
		/// <summary>
		/// IsException uses TriBool, so it starts as TriBool.Null rather than false until an
		/// outcome is recorded.
		/// </summary>
		private TriBool _isException = TriBool.Null;
		private string _eventMessage = null;
		private DateTime _eventDatetime = Util.NullUtil.DateTimeNull;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public EventQO() {
		}
		#endregion

		#region Property Methods
		public int EventID {
			get { return _eventID; }
			set { _eventID = value; }
		}
		public string OrigionalRequestXml {
			get { return _origionalRequestXml; }
			set { _origionalRequestXml = value; }
		}
		public string RequestXml {
			get { return _requestXml; }
			set { _requestXml = value; }
		}
		public string ReplyXml {
			get { return _replyXml; }
			set { _replyXml = value; }
		}
		public TriBool IsException {
			get { return _isException; }
			set { _isException = value; }
		}
		public string EventMessage {
			get { return _eventMessage; }
			set { _eventMessage = value; }
		}
		public DateTime EventDatetime {
			get { return _eventDatetime; }
			set { _eventDatetime = value; }
		}
		#endregion
	}
}
