/*
 * Holds one contact type: its id and name, which also feed the inherited drop-down members, and an
 * older type id. It also holds the contact items under it and three activity collections:
 * instances, pre-assignment times and pre-assignment schedules.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using CymeZa.Common.Ministry.Entity;


namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactType.
	/// </summary>
	[Serializable]
	public class ContactType : FTEntity
	{
		private int _contactTypeID = NullUtil.NullInteger;
		private string _contactTypeName = null;
		private int _oldConTypeID = NullUtil.NullInteger;
		/// <summary>
		/// ContactItems starts null, unlike the three activity collections, which start empty;
		/// check it for null before use.
		/// </summary>
		private ContactItemCollection _contactItems = null;
		private ActivityInstanceCollection _activityInstances = new ActivityInstanceCollection();
		private ActivityInstanceCollection _preAssignTimes = new ActivityInstanceCollection();
		private ActivityScheduleCollection _preAssignSchedules = new ActivityScheduleCollection();

		public ContactType(){}

		#region Properties

		public int ContactTypeID 
		{
			get{return _contactTypeID;}
			// Assigning the id also sets DropDownValue to its text, and assigning the name sets
			// DropDownName, keeping the drop-down members in step with these properties.
			set
			{
				_contactTypeID = value;
				DropDownValue = _contactTypeID.ToString();
			}
		}

		public string ContactTypeName 
		{
			get{return _contactTypeName;}
			set
			{
				_contactTypeName = value;
				DropDownName = _contactTypeName;
			}
		}

		public int OldConTypeID 
		{
			get{return _oldConTypeID;}
			set{_oldConTypeID = value;}
		} 

		public ContactItemCollection ContactItems
		{
			get{ return _contactItems; }
			set{ _contactItems = value; }
		}

		public ActivityInstanceCollection ActivityInstances 
		{
			get{ return _activityInstances; }
			set{ _activityInstances = value; }
		}

		/// <summary>
		/// PreAssignmentTimes reads and writes _preAssignTimes, an ActivityInstanceCollection kept
		/// separate from ActivityInstances.
		/// </summary>
		public ActivityInstanceCollection PreAssignmentTimes 
		{
			get{ return _preAssignTimes; }
			set{ _preAssignTimes = value; }
		}

		public ActivityScheduleCollection PreAssignmentSchedules 
		{
			get{ return _preAssignSchedules; }
			set{ _preAssignSchedules = value; }
		}
		#endregion
	}
}
