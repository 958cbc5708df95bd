/*
 * School entities carry an ID, name, type ID and OldSchID value, and SchoolCollection holds them
 * for lookup by ID; setting the ID or name also fills the base entity's drop-down value and name.
 */
using System;

using CymeZa.Common.Enum;

namespace CymeZa.Common.People.Entity
{
	[Serializable]
	public class School : CymeZa.Common.Entity.FTEntity
	{
		/// <summary>
		/// int.MinValue is the starting value for each ID field until its setter is called.
		/// </summary>
		private int _schoolID = int.MinValue;
		private string _schoolName = null;
		private int _schoolTypeID = int.MinValue;
		private int _oldSchID = int.MinValue;

		public School(){}

		public int SchoolID
		{
			get
			{
				return _schoolID;
			}
			set
			{
				_schoolID = value;
				// The drop-down value is the ID as text, so SchoolID 42 gives "42".
				DropDownValue = value.ToString();
			}
		}

		public string SchoolName
		{
			get
			{
				return _schoolName;
			}
			set
			{
				_schoolName = value;
				DropDownName = value;
			}
		}

		public int SchoolTypeID
		{
			get
			{
				return _schoolTypeID;
			}
			set
			{
				_schoolTypeID = value;
			}
		}

		public int OldSchID 
		{
			get
			{
				return _oldSchID;
			}
			set
			{
				_oldSchID = value;
			}
		}
	}

	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(CymeZa.Common.People.Entity.School))]
	public class SchoolCollection : CymeZa.Common.FTCollection
	{
		public SchoolCollection(){}

		public override int Add(object obj)
		{
			// Anything that is not a School is not added, and the caller gets int.MinValue back.
			if (obj is School)
				return Add((School)obj);
			else
				return int.MinValue;
		}

		public int Add(School school)
		{
			return base.Add(school);
		}

		/// <summary>
		/// Scans in collection order and returns the first School whose ID matches, or null when
		/// none does.
		/// </summary>
		public School FindByID(int ID)
		{
			School returnSchool = null;
			foreach (School existingSchool in this.Items)
			{
				if (existingSchool.SchoolID == ID)
				{
					returnSchool = existingSchool;
					break;
				}
			}
			return returnSchool;
		}

		public School this[int index]
		{
			get
			{
				return (School) base[index];
			}
			set
			{
				base[index] = value;
			}
		}
	}

}
