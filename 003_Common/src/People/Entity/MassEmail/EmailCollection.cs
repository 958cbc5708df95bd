/*
 * Typed FTCollection of Email. Add(object) stores only Email instances and returns int.MinValue
 * otherwise, and FindByID returns the first Email whose EmailID matches, or null.
 */
using System;
using Foundation.Common.Attribute.Validation;

namespace CymeZa.Common.People.Entity.MassEmail
{
	[Serializable()]
	[System.Xml.Serialization.XmlInclude(typeof(Email))]
	public class EmailCollection : FTCollection
	{
		public EmailCollection(){}

		public override int Add(Object obj)
		{
			if(obj is Email)
			{
				return this.Add((Email)obj);
			}
			return int.MinValue;
		}

		public int Add(Email email)
		{
			return base.Add(email);
		}

		public Email FindByID(int ID)
		{
			Email foundEmail = null;
			foreach(Email email in this.Items)
			{
				if(email.EmailID == ID)
				{
					foundEmail = email;
					break;
				}
			}
			return foundEmail;
		}
		

		public new Email this[int index] 
		{
			get { return (Email)base[index]; }
			set { base[index] = value;}
		}
	} 
}
