/*
 * Typed list of EmailRecipientFlat rows on FTCollection. The object Add accepts only
 * EmailRecipientFlat, the typed Add and the indexer forward to the base, and FindByID walks Items
 * for the first row with a matching ID.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.MassEmail
{

	[Serializable()]
	[XmlInclude(typeof(EmailRecipientFlat))]
	public class EmailRecipientFlatCollection : FTCollection
	{

        #region Constructors

        public EmailRecipientFlatCollection() 
		{
		}

        #endregion

        #region Abstract Methods

        public override int Add(object obj)
		{
			if (obj is EmailRecipientFlat)
			{
				return this.Add((EmailRecipientFlat) obj);
			}
			
			return int.MinValue;
		}

        #endregion

        #region Public Methods

        public int Add(EmailRecipientFlat emailRecipientFlat)
        {
            return base.Add(emailRecipientFlat);
        }

        /// <summary>
        /// Matches the row's ID property, filled from ITEM_ID, and returns null when no row
        /// matches.
        /// </summary>
        public EmailRecipientFlat FindByID(int ID)
        {
            EmailRecipientFlat emailRecipientFlat = null;

            foreach (EmailRecipientFlat emailRecipientFlatFind in this.Items)
            {
                if (emailRecipientFlatFind.ID == ID)
                {
                    emailRecipientFlat = emailRecipientFlatFind;
                    break;
                }
            }

            return emailRecipientFlat;
        }

        #endregion

        #region Public Properties

        public new EmailRecipientFlat this[int index] 
		{
			get { return (EmailRecipientFlat) base[index]; }
			set { base[index] = value; }
		}
		#endregion
	}

}
