/*
 * Extends DocumentQO with two email-specific keys, both starting at Int32.MinValue to mark them
 * unassigned. EmailQO can hold one of these as nested attachment criteria.
 */
using System;

namespace CymeZa.Common.People.QueryObject.MassEmail
{
    [System.Serializable]
    public class EmailAttachmentQO : CymeZa.Common.QueryObject.DocumentQO
    {
        int _emailAttachmentID = System.Int32.MinValue;
        int _emailID = System.Int32.MinValue;

        public EmailAttachmentQO() {}

        public int EmailAttachmentID
        {
            get{ return _emailAttachmentID; }
            set{ _emailAttachmentID = value; }
        }

        public int EmailID
        {
            get{ return _emailID; }
            set{ _emailID = value; }
        }
    }
}
