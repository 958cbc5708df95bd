/*
 * Typed list of EmailTemplate objects on FTCollection. Non-templates passed to the object Add are
 * refused with int.MinValue. FindByID scans for the first template whose EmailTemplateID matches
 * and returns null otherwise.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.MassEmail
{

	[Serializable()]
	[XmlInclude(typeof(EmailTemplate))]
	public class EmailTemplateCollection : FTCollection
	{

        #region Constructors

        public EmailTemplateCollection() 
		{
		}

        #endregion

        #region Abstract Methods

        public override int Add(object obj)
		{
			if (obj is EmailTemplate)
			{
				return this.Add((EmailTemplate) obj);
			}
			
			return int.MinValue;
		}

        #endregion

        #region Public Methods

        public int Add(EmailTemplate emailTemplate)
        {
            return base.Add(emailTemplate);
        }

        public EmailTemplate FindByID(int ID)
        {
            EmailTemplate emailTemplate = null;

            foreach (EmailTemplate emailTemplateFind in this.Items)
            {
                if (emailTemplateFind.EmailTemplateID == ID)
                {
                    emailTemplate = emailTemplateFind;
                    break;
                }
            }

            return emailTemplate;
        }

        #endregion

        #region Public Properties

        public new EmailTemplate this[int index] 
		{
			// The cast throws InvalidCastException if the base slot holds another type.
			get { return (EmailTemplate) base[index]; }
			set { base[index] = value; }
		}
		#endregion
	}

}
