/*
 * Typed list of EmailRecipientGroup objects on FTCollection. The object Add filters out other
 * types with int.MinValue, and FindByID returns the first group with the given
 * EmailRecipientGroupID, or null.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.MassEmail
{

    [Serializable()]
    [XmlInclude(typeof(EmailRecipientGroup))]
    public class EmailRecipientGroupCollection : FTCollection
    {

        #region Constructors

        public EmailRecipientGroupCollection()
		{
		}

        #endregion

        #region Abstract Methods

        public override int Add(object obj)
		{
            if (obj is EmailRecipientGroup)
			{
                return this.Add((EmailRecipientGroup)obj);
			}
			
			return int.MinValue;
		}

        #endregion

        #region Public Methods

        public int Add(EmailRecipientGroup emailRecipientGroup)
        {
            return base.Add(emailRecipientGroup);
        }

        public EmailRecipientGroup FindByID(int ID)
        {
            EmailRecipientGroup emailRecipientGroup = null;

            foreach (EmailRecipientGroup emailRecipientGroupFind in this.Items)
            {
                if (emailRecipientGroupFind.EmailRecipientGroupID == ID)
                {
                    emailRecipientGroup = emailRecipientGroupFind;
                    break;
                }
            }

            return emailRecipientGroup;
        }

        #endregion

        #region Public Properties

        public new EmailRecipientGroup this[int index]
        {
            get { return (EmailRecipientGroup)base[index]; }
            set { base[index] = value; }
        }
        #endregion
    }

}
