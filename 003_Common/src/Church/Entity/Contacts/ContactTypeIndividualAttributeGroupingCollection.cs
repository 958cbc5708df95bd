/*
 * Keeps ContactTypeIndividualAttributeGrouping objects in an FTCollection with a typed indexer. It
 * has no lookup method, so callers find a group by index or by enumerating.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactTypeIndividualAttributeGroupingCollection.
	/// </summary>
	[Serializable]
	public class ContactTypeIndividualAttributeGroupingCollection : FTCollection
	{
		public ContactTypeIndividualAttributeGroupingCollection(){}

		/// <summary>
		/// Other types, including null, are not added, and NullUtil.NullInteger is returned.
		/// </summary>
		public override int Add(object obj)
		{
			if(obj is ContactTypeIndividualAttributeGrouping)
				return Add((ContactTypeIndividualAttributeGrouping)obj);
			else
				return NullUtil.NullInteger;
		}

		public int Add(ContactTypeIndividualAttributeGrouping grouping)
		{
			return base.Add(grouping);
		}

		public new ContactTypeIndividualAttributeGrouping this[int index]
		{
			get { return (ContactTypeIndividualAttributeGrouping)base[index]; }
			set{ base[index]=value; }
		}
	}
}
