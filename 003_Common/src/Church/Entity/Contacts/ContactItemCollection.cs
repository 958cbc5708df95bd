/*
 * Keeps ContactItem objects in an FTCollection. Add rejects other types, and FindByID does a
 * linear, first-match search on ContactItemID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactItemCollection.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(ContactItem))]
	public class ContactItemCollection : FTCollection
	{
		public ContactItemCollection()
		{
		}

		/// <summary>
		/// A non-ContactItem, including null, is not added, and NullUtil.NullInteger is returned
		/// instead of an index.
		/// </summary>
		public override int Add(object obj)
		{
			if(obj is ContactItem)
				return Add((ContactItem)obj);
			else
				return NullUtil.NullInteger;
		}

		public int Add(ContactItem contactItem)
		{
			return base.Add(contactItem);
		}

		/// <summary>
		/// Returns null when no item has the given id.
		/// </summary>
		public ContactItem FindByID(int ID)
		{
			ContactItem contact_item = null;
			foreach(ContactItem c in Items)
			{
				if(c.ContactItemID == ID)
				{
					// have a match, exit the loop and return it
					contact_item = c;
					break;
				}
			}
			return contact_item;
		}

		public new ContactItem this[int index]
		{
			get { return (ContactItem)base[index]; }
			set{ base[index]=value; }
		}
	}
}
