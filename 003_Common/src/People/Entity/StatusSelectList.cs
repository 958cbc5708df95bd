/*
 * StatusSelectList entities name a selectable list attached to a status, are filled from a data
 * reader through ConvertUtil, and StatusSelectListCollection holds them for lookup by list ID or
 * by owning status ID. The ID and ListName setters keep the base entity's drop-down value and name
 * in step, so the full-load branch gets its drop-down data through them.
 */
using System;
using System.Data;

using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
	[Serializable]
	public class StatusSelectList : CymeZa.Common.Entity.FTEntity
	{
		private int _statusSelectListID = int.MinValue;
		private int _statusID = int.MinValue;
		private string _listName = null;
		private int _oldSslID = int.MinValue;

		public StatusSelectList(){}
		public StatusSelectList(IDataReader dr)
		{
			this.PopulateObjectFromDataReader(dr);
		}
		public StatusSelectList(IDataReader dr, PopulateMode mode)
		{
			this.PopulateObjectFromDataReader(dr,mode);
		}

		public int StatusSelectListID
		{
			get
			{
				return _statusSelectListID;
			}
			set
			{
				_statusSelectListID = value;
				// List ID 7 gives a drop-down value of "7".
				DropDownValue = value.ToString();
			}
		}

		public int StatusID
		{
			get
			{
				return _statusID;
			}
			set
			{
				_statusID = value;
			}
		}

		public string ListName
		{
			get
			{
				return _listName;
			}
			set
			{
				_listName = value;
				DropDownName = value;
			}
		}

		public int OldSslID 
		{
			get
			{
				return _oldSslID;
			}
			set
			{
				_oldSslID = value;
			}
		}

		public StatusSelectList PopulateObjectFromDataReader(IDataReader dr)
		{
			return this.PopulateObjectFromDataReader(dr, PopulateMode.NormalOnly);
		}
		public StatusSelectList PopulateObjectFromDataReader(IDataReader dr,PopulateMode mode)
		{
			switch (mode)
			{
				case PopulateMode.NameValueOnly:
					// These setters already fill DropDownValue and DropDownName; the next two
					// lines assign the same values again.
					StatusSelectListID = ConvertUtil.ConvertToInt32(dr["STATUS_SELECTLIST_ID"]);
					ListName = ConvertUtil.ConvertToString(dr["LIST_NAME"]);
					DropDownValue = StatusSelectListID.ToString();
					DropDownName = ListName;
					break;
				default:
					// The full load goes through the setters, so DropDownValue and DropDownName
					// are filled here too; only ENABLED gets an explicit DBNull check, and the
					// other columns are handed to ConvertUtil as read.
					StatusSelectListID = ConvertUtil.ConvertToInt32(dr["STATUS_SELECTLIST_ID"]);
					ChurchID = ConvertUtil.ConvertToInt32(dr["CHURCH_ID"]);
					StatusID = ConvertUtil.ConvertToInt32(dr["STATUS_ID"]);
					ListName = ConvertUtil.ConvertToString(dr["LIST_NAME"]);
					OldSslID= ConvertUtil.ConvertToInt32(dr["OLD_SSL_ID"]);
					// The ENABLED number becomes the TriBool member with that value.
					if (!Convert.IsDBNull(dr["ENABLED"])) {IsEnabled = (TriBool)Convert.ToInt16(dr["ENABLED"]);}
					CreatedDate = ConvertUtil.ConvertToDateTime(dr["CREATED_DATE"]);
					CreatedByUserID = ConvertUtil.ConvertToInt32(dr["CREATED_BY_USER_ID"]);
					LastUpdatedDate = ConvertUtil.ConvertToDateTime(dr["LAST_UPDATED_DATE"]);
					LastUpdatedByUserID = ConvertUtil.ConvertToInt32(dr["LAST_UPDATED_BY_USER_ID"]);
					break;
			}
			return this;
		}
	}

	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(CymeZa.Common.People.Entity.StatusSelectList))]
	public class StatusSelectListCollection : CymeZa.Common.FTCollection
	{
		public StatusSelectListCollection(){}

		public override int Add(object obj)
		{
			// Anything but a StatusSelectList is not added, and int.MinValue is returned.
			if (obj is StatusSelectList)
				return Add((StatusSelectList)obj);
			else
				return int.MinValue;
		}

		public int Add(StatusSelectList statusSelectList)
		{
			return base.Add(statusSelectList);
		}

		public StatusSelectList FindByID(int ID)
		{
			StatusSelectList returnStatusSelectList = null;
			// Stops at the first list whose ID matches and returns null if none does.
			foreach (StatusSelectList existingStatusSelectList in this.Items)
			{
				if (existingStatusSelectList.StatusSelectListID == ID)
				{
					returnStatusSelectList = existingStatusSelectList;
					break;
				}
			}
			return returnStatusSelectList;
		}

		public StatusSelectListCollection FindByStatusID(int statusID)
		{
			// Collects every list whose StatusID equals the argument into a new collection that
			// shares the same objects, in collection order, or stays empty when none match.
			StatusSelectListCollection returnStatusSelectListCollection = new StatusSelectListCollection();
			foreach (StatusSelectList existingStatusSelectList in this.Items)
			{
				if (existingStatusSelectList.StatusID == statusID)
				{
					returnStatusSelectListCollection.Add(existingStatusSelectList);
				}
			}
			return returnStatusSelectListCollection;
		}

		public StatusSelectList this[int index]
		{
			get
			{
				return (StatusSelectList) base[index];
			}
			set
			{
				base[index] = value;
			}
		}
	}
}
