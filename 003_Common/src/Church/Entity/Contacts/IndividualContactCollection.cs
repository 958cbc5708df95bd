/*
 * Keeps IndividualContact objects in an FTCollection. Add rejects other types, and there are two
 * lookups: one by contact id for a single item and one by contact instance item id for all
 * matching items.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for IndividualContactCollection.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(IndividualContact))]
	public class IndividualContactCollection : FTCollection
	{
		public IndividualContactCollection(){}

		/// <summary>
		/// A non-IndividualContact, including null, is not added, and NullUtil.NullInteger is
		/// returned.
		/// </summary>
		public override int Add(object obj)
		{
			if(obj is IndividualContact)
				return Add((IndividualContact)obj);
			else
				return NullUtil.NullInteger;
		}

		public int Add(IndividualContact individualContact)
		{
			return base.Add(individualContact);
		}

		public IndividualContact FindByID(int ID)
		{
			IndividualContact individual_contact = null;
			foreach(IndividualContact h in this.Items)
			{
				if(h.IndividualContactID == ID)
				{
					// have a match, exit the loop and return it
					individual_contact = h;
					break;
				}
			}
			return individual_contact;
		}


		/// <summary>
		/// Unlike FindByID, this keeps looping and returns a new collection holding every match.
		/// With no match the result is empty, never null.
		/// </summary>
		public IndividualContactCollection FindByContactInstanceItemID(int ID)
		{
			IndividualContactCollection individual_contacts = new IndividualContactCollection();
			foreach(IndividualContact h in this.Items)
			{
				if(h.ContactInstanceItemID == ID)
				{
					// have a match, add it to the collection then continue the loop
					individual_contacts.Add(h);
				}
			}
			return individual_contacts;
		}

		public new IndividualContact this[int index]
		{
			get { return (IndividualContact)base[index]; }
			set{ base[index]=value; }
		}


	}
}
