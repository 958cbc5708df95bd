/*
 * Describes one group of recipients attached to an email, with a group type, a group-list link and
 * the recipients themselves. The ID and name setters copy their values into DropDownValue and
 * DropDownName on the base entity, so a list of groups can feed a drop-down directly. Recipients
 * is created on first read.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.MassEmail
{
    [Serializable()]
    public class EmailRecipientGroup : FTEntity
    {

        #region Private Variables

        private int _emailRecipientGroupID = NullUtil.Int;
        private int _emailID = NullUtil.Int;
        private string _emailRecipientGroupName = NullUtil.String();
        private int _groupListID = NullUtil.Int;
        private int _emailRecipientGroupTypeID = NullUtil.Int;
        private EmailRecipientCollection _recipients = null;

        #endregion

        #region Constructors

        public EmailRecipientGroup()
        {
        }

        #endregion

        #region Public Properties

        public int EmailRecipientGroupID
        {
            get { return this._emailRecipientGroupID; }
            set
            {
                this._emailRecipientGroupID = value;
                // Kept in step on every set, so assigning the backing field directly would leave
                // DropDownValue stale. Example: ID 42 sets DropDownValue to "42".
                this.DropDownValue = this._emailRecipientGroupID.ToString();
            }
        }

        public int EmailID
        {
            get { return this._emailID; }
            set { this._emailID = value; }
        }

        public string EmailRecipientGroupName
        {
            get { return this._emailRecipientGroupName; }
            set
            {
                this._emailRecipientGroupName = value;
                this.DropDownName = this._emailRecipientGroupName;
            }
        }

        public int GroupListID
        {
                get { return this._groupListID; }
                set { this._groupListID = value; }
        }

        public int EmailRecipientGroupTypeID
        {
            get { return this._emailRecipientGroupTypeID; }
            set { this._emailRecipientGroupTypeID = value; }
        }

        public EmailRecipientCollection Recipients
        {
            get
            {
                // Creates an empty collection on demand, so the getter never returns null, even
                // after the setter is given null.
                if (_recipients == null)
                {
                    _recipients = new EmailRecipientCollection();
                }
                return _recipients;
            }
            set { _recipients = value; }
        }

        #endregion

    }

}
