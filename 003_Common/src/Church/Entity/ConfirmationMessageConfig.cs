/*
 * Serializable entity for one church's confirmation message settings: an ID, a message type ID,
 * the church ID, header and footer text, and an email string. Integer IDs start at Int32.MinValue
 * and strings at null until set. ConfirmationMessageConfigCollection finds entries by
 * ConfirmationMessageConfigId or by ConfirmationMessageTypeId.
 */
using System;
using System.Xml.Serialization;

using Fellowship = CymeZa.Common;
using CymeZa.Common.FTSystem.Entity;
using Foundation.Common;


namespace CymeZa.Common.Church.Entity {
	/// <summary>
	/// Configuration of a church's confirmation messages.
	/// </summary>
	[Serializable]
	public class ConfirmationMessageConfig : Fellowship.Entity.FTEntity {
		// Members
        private int _confirmationMessageConfigId = Int32.MinValue;
		private int _confirmationMessageTypeId = Int32.MinValue;
		private int _churchId = Int32.MinValue;
		private string _headerText = null;
		private string _footerText = null;
		private string _email = null;

		// Constructors

		/// <summary>
		/// Default constructor for class
		/// </summary>
		public ConfirmationMessageConfig() : base() {}
		
		// Properties

		public int ConfirmationMessageConfigId {
            get { return this._confirmationMessageConfigId; }
            set { this._confirmationMessageConfigId = value; }
		}
		/// <summary>
		/// ConfirmationMessageConfigCollection.FindByMessageTypeID returns the first entry with a
		/// matching type, so any later entry with the same type is never returned.
		/// </summary>
		public int ConfirmationMessageTypeId {
			get { return _confirmationMessageTypeId; }
			set { _confirmationMessageTypeId = value; }
		}


		public int ChurchId {
			get{return _churchId;}
			set{_churchId = value;}
		}



		public string HeaderText {
			get { return _headerText; }
			set { _headerText = value; }
		}


		public string FooterText {
			get{return _footerText;}
			set{_footerText = value;}
		}
		public string Email {
			get {return _email;}
			set{_email = value;}
		}

	}
}
