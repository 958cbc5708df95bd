/*
 * Status entities are filled from a data reader, either with only name and ID for drop-down lists
 * or with all their columns, and StatusCollection holds them for lookup by ID or group and for
 * listing their IDs. The reader constructors pass a PopulateMode to PopulateObjectFromDataReader,
 * which writes the fields directly and copies name and ID into the base entity's drop-down fields.
 * Each Status also owns a StatusSelectListCollection of sub-statuses.
 */
using System;
using System.Data;

using CymeZa.Common.Enum;

namespace CymeZa.Common.People.Entity
{
	[Serializable]
	public class Status : CymeZa.Common.Entity.FTEntity
	{
		private int _statusID = int.MinValue;
		private int _statusGroupID = int.MinValue;
		private string _statusName = null;
		private bool _hasDate = false;
		private bool _hasSelectlist = false;
		private bool _hasComment = false;
		private bool _isDefault = false;
		private bool _canDeleteIndividual = false;
		private string _selectlistName = null;
		/// <summary>
		/// Starts as an empty collection, so SubStatuses is not null on a new Status; the reader
		/// never fills it.
		/// </summary>
		private StatusSelectListCollection _subStatuses = new StatusSelectListCollection();

		public Status(){}
		public Status(IDataReader dr)
		{
			// NormalOnly is not NameValueOnly, so this takes the full-column branch.
			this.PopulateObjectFromDataReader(dr,PopulateMode.NormalOnly);
		}
		public Status(IDataReader dr, PopulateMode mode)
		{
			this.PopulateObjectFromDataReader(dr,mode);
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
				DropDownValue = value.ToString();
			}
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

		public string StatusName
		{
			get
			{
				return _statusName;
			}
			set
			{
				_statusName = value;
				DropDownName = value;
			}
		}

		public bool HasDate
		{
			get
			{
				return _hasDate;
			}
			set
			{
				_hasDate = value;
			}
		}

		public bool HasSelectlist
		{
			get
			{
				return _hasSelectlist;
			}
			set
			{
				_hasSelectlist = value;
			}
		}

		public bool HasComment
		{
			get
			{
				return _hasComment;
			}
			set
			{
				_hasComment = value;
			}
		}

		public bool IsDefault
		{
			get
			{
				return _isDefault;
			}
			set
			{
				_isDefault = value;
			}
		}

		public bool CanDeleteIndividual
		{
			get
			{
				return _canDeleteIndividual;
			}
			set
			{
				_canDeleteIndividual = value;
			}
		}

		public string SelectlistName
		{
			get
			{
				return _selectlistName;
			}
			set
			{
				_selectlistName = value;
			}
		}

		public StatusSelectListCollection SubStatuses
		{
			get
			{
				return _subStatuses;
			}
			set
			{
				_subStatuses = value;
			}
		}

		public Status PopulateObjectFromDataReader(IDataReader dr, PopulateMode mode)
		{
			switch (mode)
			{
				case PopulateMode.NameValueOnly:
					// Name-value mode reads only these two columns and checks neither for DBNull,
					// so the reader must supply values for both.
					_statusName = Convert.ToString(dr["STATUS_NAME"]);
					DropDownName = _statusName;
					_statusID = Convert.ToInt32(dr["STATUS_ID"]);
					DropDownValue = _statusID.ToString();
					break;
				// Every mode other than NameValueOnly lands here; each column is read only when it
				// is not DBNull, so a null column leaves its field at its starting value
				// (int.MinValue, null or false).
				default:
					if (!Convert.IsDBNull(dr["STATUS_ID"]))
					{
						_statusID = Convert.ToInt32(dr["STATUS_ID"]);
						DropDownValue = _statusID.ToString();
					}
					if (!Convert.IsDBNull(dr["CHURCH_ID"])) {ChurchID = Convert.ToInt32(dr["CHURCH_ID"]);}
					if (!Convert.IsDBNull(dr["STATUS_GROUP_ID"])) {_statusGroupID = Convert.ToInt32(dr["STATUS_GROUP_ID"]);}
					if (!Convert.IsDBNull(dr["STATUS_NAME"]))
					{
						_statusName = Convert.ToString(dr["STATUS_NAME"]);
						DropDownName = _statusName;
					}
					// ENABLED is read as a 16-bit integer, and that number becomes the TriBool
					// member with the same value.
					if (!Convert.IsDBNull(dr["ENABLED"])) {IsEnabled = (TriBool)Convert.ToInt16(dr["ENABLED"]);}
					if (!Convert.IsDBNull(dr["HAS_DATE"])) {_hasDate = Convert.ToBoolean(dr["HAS_DATE"]);}
					if (!Convert.IsDBNull(dr["HAS_SELECTLIST"])) {_hasSelectlist = Convert.ToBoolean(dr["HAS_SELECTLIST"]);}
					if (!Convert.IsDBNull(dr["HAS_COMMENT"])) {_hasComment = Convert.ToBoolean(dr["HAS_COMMENT"]);}
					if (!Convert.IsDBNull(dr["IS_DEFAULT"])) {_isDefault = Convert.ToBoolean(dr["IS_DEFAULT"]);}
					if (!Convert.IsDBNull(dr["CAN_DELETE_INDIVIDUAL"])) {_canDeleteIndividual = Convert.ToBoolean(dr["CAN_DELETE_INDIVIDUAL"]);}
					if (!Convert.IsDBNull(dr["SELECTLIST_NAME"])) {_selectlistName = Convert.ToString(dr["SELECTLIST_NAME"]);}
					break;
			}
			// Returns this same instance so the call can be chained after construction.
			return this;
		}
	}

	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(CymeZa.Common.People.Entity.Status))]
	public class StatusCollection : CymeZa.Common.FTCollection
	{
		public StatusCollection(){}

		public override int Add(object obj)
		{
			// Non-Status objects are not added; the caller gets int.MinValue.
			if (obj is Status)
				return Add((Status)obj);
			else
				return int.MinValue;
		}

		public int Add(Status status)
		{
			return base.Add(status);
		}

		public Status FindByID(int ID)
		{
			Status returnStatus = null;
			// Returns the first match in collection order, or null when no status has that ID.
			foreach (Status existingStatus in this.Items)
			{
				if (existingStatus.StatusID == ID)
				{
					returnStatus = existingStatus;
					break;
				}
			}
			return returnStatus;
		}

		public StatusCollection FindByStatusGroupID(int ID)
		{
			// Builds a new collection holding the same Status references, empty when no status has
			// that group ID.
			StatusCollection returnStatuses = new StatusCollection();
			foreach (Status existingStatus in this.Items)
			{
				if (existingStatus.StatusGroupID == ID)
				{
					returnStatuses.Add(existingStatus);
				}
			}
			return returnStatuses;
		}

		public System.Collections.ArrayList GetStatusIds()
		{
			System.Collections.ArrayList array = new System.Collections.ArrayList();
			// IDs are added in collection order as boxed ints, including int.MinValue for a status
			// whose ID was never set.
			foreach (Status existingStatus in this.Items)
			{
				array.Add(existingStatus.StatusID);
			}
			return array;
		}
	}
}
