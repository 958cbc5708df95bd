/*
 * Keeps ContactType objects in an FTCollection. Add rejects other types, and FindByID does a
 * linear, first-match search on ContactTypeID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactTypeCollection.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(ContactType))]
	public class ContactTypeCollection :  FTCollection
	{
		public ContactTypeCollection(){}

		/// <summary>
		/// A non-ContactType, including null, is not added; NullUtil.NullInteger is returned in
		/// place of an index.
		/// </summary>
		public override int Add(object obj)
		{
			if(obj is ContactType)
				return Add((ContactType)obj);
			else
				return NullUtil.NullInteger;
		}

		public int Add(ContactType contactType)
		{
			return base.Add(contactType);
		}

		/// <summary>
		/// Returns null when no type has the given id.
		/// </summary>
		public ContactType FindByID(int ID)
		{
			ContactType contact_type = null;
			foreach(ContactType h in this.Items)
			{
				if(h.ContactTypeID == ID)
				{
					// have a match, exit the loop and return it
					contact_type = h;
					break;
				}
			}
			return contact_type;
		}

		public new ContactType this[int index]
		{
			get { return (ContactType)base[index]; }
			set{ base[index]=value; }
		}
	}
}
