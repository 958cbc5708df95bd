/*
 * StatusGroup entities hold an ID and a name, filled from a data reader either for drop-down use
 * or with their enabled flag and audit columns, and StatusGroupCollection holds them for lookup by
 * ID or position.
 */
using System;
using System.Data;

using CymeZa.Common.Enum;

namespace CymeZa.Common.People.Entity
{
	[Serializable]
	public class StatusGroup : CymeZa.Common.Entity.FTEntity
	{
		private int _statusGroupID = int.MinValue;
		private string _statusGroupName = null;

		public StatusGroup(){}
		public StatusGroup(IDataReader dr)
		{
			// The single-argument overload delegates with NormalOnly, so this loads the full
			// column set.
			this.PopulateObjectFromDataReader(dr);
		}
		public StatusGroup(IDataReader dr, PopulateMode mode)
		{
			this.PopulateObjectFromDataReader(dr,mode);
		}

		public int StatusGroupID
		{
			get
			{
				return _statusGroupID;
			}
			set
			{
				_statusGroupID = value;
			}
		}

		public string StatusGroupName
		{
			get
			{
				return _statusGroupName;
			}
			set
			{
				_statusGroupName = value;
			}
		}

		public StatusGroup PopulateObjectFromDataReader(IDataReader dr)
		{
			return this.PopulateObjectFromDataReader(dr, PopulateMode.NormalOnly);
		}
		public StatusGroup PopulateObjectFromDataReader(IDataReader dr,PopulateMode mode)
		{
			switch (mode)
			{
				case PopulateMode.NameValueOnly:
					// Unlike Status, the ID and name setters here do not touch the drop-down
					// fields, so this branch sets them explicitly.
					StatusGroupID = Convert.ToInt32(dr["STATUS_GROUP_ID"]);
					DropDownValue = StatusGroupID.ToString();
					StatusGroupName = Convert.ToString(dr["STATUS_GROUP_NAME"]);
					DropDownName = StatusGroupName;
					break;
				default:
					// STATUS_GROUP_ID and STATUS_GROUP_NAME are read without a DBNull check in
					// this branch, and the drop-down fields are left as they were.
					StatusGroupID = Convert.ToInt32(dr["STATUS_GROUP_ID"]);
					StatusGroupName = Convert.ToString(dr["STATUS_GROUP_NAME"]);
					// The enabled flag and the four audit columns are optional: each is copied
					// only when its column is not DBNull.
					if (!Convert.IsDBNull(dr["ENABLED"])) {IsEnabled = (TriBool)Convert.ToInt16(dr["ENABLED"]);}
					if (!Convert.IsDBNull(dr["CREATED_DATE"])) {CreatedDate = Convert.ToDateTime(dr["CREATED_DATE"]);}
					if (!Convert.IsDBNull(dr["CREATED_BY_USER_ID"])) {CreatedByUserID = Convert.ToInt32(dr["CREATED_BY_USER_ID"]);}
					if (!Convert.IsDBNull(dr["LAST_UPDATED_DATE"])) {LastUpdatedDate = Convert.ToDateTime(dr["LAST_UPDATED_DATE"]);}
					if (!Convert.IsDBNull(dr["LAST_UPDATED_BY_USER_ID"])) {LastUpdatedByUserID = Convert.ToInt32(dr["LAST_UPDATED_BY_USER_ID"]);}
					break;
			}
			return this;
		}



	}

	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(CymeZa.Common.People.Entity.StatusGroup))]
	public class StatusGroupCollection : CymeZa.Common.FTCollection
	{
		public StatusGroupCollection(){}

		public override int Add(object obj)
		{
			// Objects of any other type are skipped, and int.MinValue is returned.
			if (obj is StatusGroup)
				return Add((StatusGroup)obj);
			else
				return int.MinValue;
		}

		public int Add(StatusGroup statusGroup)
		{
			return base.Add(statusGroup);
		}

		public StatusGroup FindByID(int ID)
		{
			StatusGroup returnStatusGroup = null;
			foreach (StatusGroup existingStatusGroup in this.Items)
			{
				if (existingStatusGroup.StatusGroupID == ID)
				{
					returnStatusGroup = existingStatusGroup;
					break;
				}
			}
			return returnStatusGroup;
		}

		/// <summary>
		/// Typed access over the base indexer; the getter casts each item to StatusGroup.
		/// </summary>
		public StatusGroup this[int index]
		{
			get
			{
				return (StatusGroup) base[index];
			}
			set
			{
				base[index] = value;
			}
		}
	}
}
