/*
 * Keeps ContactInstanceItem objects in an FTCollection. Add accepts only that type, and two
 * lookups do linear, first-match searches: one by item id and one by contact item id.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactInstanceItemCollection.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(ContactInstanceItem))]
	public class ContactInstanceItemCollection : FTCollection
	{
		public ContactInstanceItemCollection(){}

		/// <summary>
		/// Anything other than a ContactInstanceItem, including null, is not added and returns
		/// NullUtil.NullInteger. A match is cast and passed to the typed overload, which the cast
		/// selects, so the call does not recurse.
		/// </summary>
		public override int Add(object obj)
		{
			if(obj is ContactInstanceItem)
				return this.Add((ContactInstanceItem)obj);
			else
				return NullUtil.NullInteger;
		}

		public int Add(ContactInstanceItem contactInstanceItem)
		{
			return base.Add(contactInstanceItem);
		}

		public ContactInstanceItem FindByID(int ID)
		{
			ContactInstanceItem contact_instance_item = null;
			foreach(ContactInstanceItem h in this.Items)
			{
				if(h.ContactInstanceItemID == ID)
				{
					// have a match, exit the loop and return it
					contact_instance_item = h;
					break;
				}
			}
			
			return contact_instance_item;
		}

		/// <summary>
		/// Returns the first item whose ContactItemID matches, or null when none does.
		/// </summary>
		public ContactInstanceItem FindByContactItemID(int contactItemID)
		{
			ContactInstanceItem contact_instance_item = null;
			foreach(ContactInstanceItem h in this.Items)
			{
				if(h.ContactItemID == contactItemID)
				{
					// have a match, exit the loop and return it
					contact_instance_item = h;
					break;
				}
			}
			return contact_instance_item;
		}

		public new ContactInstanceItem this[int index]
		{
			get { return (ContactInstanceItem)base[index]; }
			set{ base[index]=value; }
		}
	}
}
