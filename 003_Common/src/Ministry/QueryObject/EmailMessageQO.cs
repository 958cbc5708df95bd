/*
 * Holds search values for stored email messages: message ID, sender address, CC and BCC lists,
 * subject and body. Each is a plain get/set property, and the integer ID starts at NullUtil.Int
 * while every string starts at null.
 */
using System;

using CymeZa.Common;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class EmailMessageQO : FTQueryObject {
		private int  _emailMessageID = NullUtil.Int;
		private string _fromAddress = null;
		/// <summary>
		/// CC and BCC are each kept as a single string, and this class does not split them into
		/// separate addresses.
		/// </summary>
		private string _ccList = null;
		private string _bccList = null;
		private string _subject = null;
		private string _body = null;
		
		public EmailMessageQO() : base() {
		}
		
		public int EmailMessageID {
			get { return _emailMessageID; }
			set { _emailMessageID = value; }
		}
		
		public string FromAddress {
			get { return _fromAddress; }
			set { _fromAddress = value; }
		}
		
		public string CcList {
			get { return _ccList; }
			set { _ccList = value; }
		}
		
		public string BccList {
			get { return _bccList; }
			set { _bccList = value; }
		}
		
		public string Subject {
			get { return _subject; }
			set { _subject = value; }
		}
		
		public string Body {
			get { return _body; }
			set { _body = value; }
		}
		
	} // END CLASS DEFINITION EmailMessageQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
