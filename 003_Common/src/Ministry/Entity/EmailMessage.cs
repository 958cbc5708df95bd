/*
 * Holds the parts of an email message under a numeric id: sender, cc and bcc lists, subject and
 * body. A collection stores messages and finds one by that id. Nothing here sends mail or checks
 * addresses.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class EmailMessage : FTEntity
    {
        /// <summary>
        /// Starts at int.MinValue until an id is assigned.
        /// </summary>
        private int _emailMessageID = int.MinValue;
        private string _fromAddress = null;
        /// <summary>
        /// Cc and bcc are each held as a single string; this class does not split or validate them.
        /// </summary>
        private string _ccList = null;
        private string _bccList = null;
        private string _subject = null;
        private string _body = null;

        public EmailMessage()
        {
            
        }

        public int EmailMessageID
        {
            get { return _emailMessageID; }
            set { _emailMessageID = value; }
        }

        public string FromAddress
        {
            get { return _fromAddress; }
            set { _fromAddress = value; }
        }

        public string CcList
        {
            get { return _ccList; }
            set { _ccList = value; }
        }

        public string BccList
        {
            get { return _bccList; }
            set { _bccList = value; }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(EmailMessage))]
    public class EmailMessageCollection : FTCollection
    {
        public EmailMessageCollection()
        {
            
        }

        /// <summary>
        /// Objects other than EmailMessage are not stored, and int.MinValue is returned.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is EmailMessage)
            {
                return Add((EmailMessage)obj);
            }
            else return int.MinValue;
        }

        public int Add(EmailMessage emailMessage)
        {
            return base.Add(emailMessage);
        }

        /// <summary>
        /// Returns the first message whose EmailMessageID equals ID, or null.
        /// </summary>
        public EmailMessage FindByID(int ID)
        {
            EmailMessage emailMessage = null;
            foreach (EmailMessage c in Items)
            {
                if (c.EmailMessageID == ID)
                {
                    emailMessage = c;
                    break;
                }
            }

            return emailMessage;
        }

        /// <summary>
        /// The getter casts the base item to EmailMessage.
        /// </summary>
        public new EmailMessage this[int index]
        {
            get { return (EmailMessage)base[index]; }
            set { base[index] = value; }
        }
    }
}
