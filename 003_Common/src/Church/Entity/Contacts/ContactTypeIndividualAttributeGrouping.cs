/*
 * Groups contact type individual attributes under one group id and name. The attribute list is
 * created with the object and has no setter, so callers add to it rather than replace it.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactTypeIndividualAttributeGrouping.
	/// </summary>
	[Serializable]
	public class ContactTypeIndividualAttributeGrouping : FTEntity
	{
		private ContactTypeIndividualAttributeCollection _attributes = new ContactTypeIndividualAttributeCollection();
		/// <summary>
		/// GroupID starts at NullUtil.NullInteger and GroupName at null until they are set.
		/// </summary>
		private int _groupID = NullUtil.NullInteger;
		private string _groupName = null;

		public ContactTypeIndividualAttributeGrouping(){}

		#region Properties

		public ContactTypeIndividualAttributeCollection Attributes 
		{
			get{return _attributes;}
		}

		public int GroupID 
		{
			get{return _groupID;}
			set{_groupID = value;}
		}

		public string GroupName 
		{
			get{return _groupName;}
			set{_groupName = value;}
		}

		#endregion
	}
}
