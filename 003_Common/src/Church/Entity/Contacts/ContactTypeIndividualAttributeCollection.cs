/*
 * Keeps ContactTypeIndividualAttribute objects in an FTCollection. Add rejects other types,
 * FindByID looks one up by AttributeID, and ToJson serializes the list through
 * JsonUtil.ConvertCollectionToJson.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactTypeIndividualAttributeCollection.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(ContactTypeIndividualAttribute))]
	public class ContactTypeIndividualAttributeCollection : FTCollection, IJson
	{
		public ContactTypeIndividualAttributeCollection(){}

		/// <summary>
		/// Anything that is not an attribute, including null, is not added, and
		/// NullUtil.NullInteger is returned.
		/// </summary>
		public override int Add(object obj)
		{
			if(obj is ContactTypeIndividualAttribute)
				return Add((ContactTypeIndividualAttribute)obj);
			else
				return NullUtil.NullInteger;
		}

		public int Add(ContactTypeIndividualAttribute contactTypeIndividualAttribute)
		{
			return base.Add(contactTypeIndividualAttribute);
		}

		public new ContactTypeIndividualAttribute this[int index]
		{
			get { return (ContactTypeIndividualAttribute)base[index]; }
			set{ base[index]=value; }
		}

		/// <summary>
		/// Matches on AttributeID, not ContactTypeID, and returns the first match or null. If the
		/// list holds one attribute under several contact types, only the first is found.
		/// </summary>
		public ContactTypeIndividualAttribute FindByID(int ID)
		{
			ContactTypeIndividualAttribute contact_attribute = null;
			for(int i=0; i<this.Items.Count; i++)
			{
				if( ((ContactTypeIndividualAttribute) this.Items[i]).AttributeID == ID ) 
				{
					// have a match, exit the loop and return it
					contact_attribute = (ContactTypeIndividualAttribute) this.Items[i];
					break;
				}
			}
			return contact_attribute;
		}
		public string ToJson()
		{
			return JsonUtil.ConvertCollectionToJson(this);
		}
		
	}
}
