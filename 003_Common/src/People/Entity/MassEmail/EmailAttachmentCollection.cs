/*
 * Typed FTCollection of EmailAttachment. The object overload of Add accepts only EmailAttachment
 * and returns int.MinValue without adding anything else. FindByID scans in order and returns the
 * first item with a matching EmailAttachmentID, or null if none matches.
 */
using System;
using Foundation.Common.Attribute.Validation;

namespace CymeZa.Common.People.Entity.MassEmail
{
	[Serializable()]
	[System.Xml.Serialization.XmlInclude(typeof(EmailAttachment))]
	public class EmailAttachmentCollection : FTCollection
	{
		public EmailAttachmentCollection(){}

		public override int Add(Object obj)
		{
			if(obj is EmailAttachment)
			{
				return this.Add((EmailAttachment)obj);
			}
			return int.MinValue;
		}

		public int Add(EmailAttachment emailAttachment)
		{
			return base.Add(emailAttachment);
		}

		public EmailAttachment FindByID(int ID)
		{
			EmailAttachment foundEmailAttachment = null;
			foreach(EmailAttachment emailAttachment in this.Items)
			{
				if(emailAttachment.EmailAttachmentID == ID)
				{
					foundEmailAttachment = emailAttachment;
					break;
				}
			}
			return foundEmailAttachment;
		}
		

		public new EmailAttachment this[int index] 
		{
			get { return (EmailAttachment)base[index]; }
			set { base[index] = value;}
		}
	} 
}
