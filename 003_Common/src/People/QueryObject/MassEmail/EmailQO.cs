/*
 * Serializable email criteria layered on DocumentQO. Integer keys start at Int32.MinValue. Nested
 * EmailAttachmentQO and EmailRecipientGroupQO objects, null by default, carry criteria for
 * attachments and recipient groups. EmailStatusIDs is the one property with logic: it creates its
 * list on first read.
 */
using System;
using System.Collections;

namespace CymeZa.Common.People.QueryObject.MassEmail
{
    [System.Serializable]
    public class EmailQO : CymeZa.Common.QueryObject.DocumentQO
    {
        int _emailID = System.Int32.MinValue;
        int _emailStatusID = System.Int32.MinValue;
        int _fromUserID = System.Int32.MinValue;
        int _createdByUserID = System.Int32.MinValue;
        int _createdByIndividualID = System.Int32.MinValue;

        /// <summary>
        /// Stays null until EmailStatusIDs is first read, so an object whose list was never touched
        /// holds null here.
        /// </summary>
        ArrayList _emailStatusIDs = null;
        EmailAttachmentQO _emailAttachmentQO = null;
        EmailRecipientGroupQO _emailRecipientGroupQO = null;

        public EmailQO() {}

        public int EmailID
        {
            get{ return _emailID; }
            set{ _emailID = value; }
        }

        public int EmailStatusID
        {
            get{ return _emailStatusID; }
            set{ _emailStatusID = value; }
        }

        public ArrayList EmailStatusIDs
        {
            // Because of lazy creation the getter never returns null. Even after the setter
            // assigns null, the next read replaces it with a new empty ArrayList, so callers can
            // Add without a null check. Any list obtained earlier is detached once a different
            // list is assigned.
            get
            {
                if ( _emailStatusIDs == null )
                {
                    _emailStatusIDs = new ArrayList();
                }

                return _emailStatusIDs;
            }
            set{ _emailStatusIDs = value; }
        }

        public EmailAttachmentQO EmailAttachmentQO
        {
            get{ return _emailAttachmentQO; }
            set{ _emailAttachmentQO = value; }
        }

        public EmailRecipientGroupQO EmailRecipientGroupQO
        {
            get{ return _emailRecipientGroupQO; }
            set{ _emailRecipientGroupQO = value; }
        }

        public int FromUserID
        {
            get{ return _fromUserID; }
            set{ _fromUserID = value; }
        }

        public int CreatedByUserID
        {
            get{ return _createdByUserID; }
            set{ _createdByUserID = value; }
        }

        public int CreatedByIndividualID
        {
            get{ return _createdByIndividualID; }
            set{ _createdByIndividualID = value; }
        }
    }
}
