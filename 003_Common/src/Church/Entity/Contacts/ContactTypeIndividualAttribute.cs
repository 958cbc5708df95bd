/*
 * Describes one individual attribute as configured for a contact type: the attribute and its
 * group, flags for whether staff, start date, end date and comment apply, and whether it is
 * enabled. An object is filled either through its properties or from the current row of an
 * IDataReader, whose column names are fixed in Columns. ToJson hands the object to JsonUtil. Only
 * AttributeID and AttributeName carry the JsonProperty attribute.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactTypeIndividualAttribute.
	/// </summary>
	[Serializable]
	public class ContactTypeIndividualAttribute : FTEntity, IJson
	{
		/// <summary>
		/// Column names read by PopulateObjectFromDataReader; if the query renames a column, the
		/// name must be changed here as well.
		/// </summary>
		public struct Columns
		{
			public const string ContactTypeID	= "contact_type_id";
			public const string AttributeID	 = "attribute_id";
			public const string AttributeName	= "attribute_name";
			public const string AttributeGroupID = "attribute_group_id";
			public const string AttributeGroupName = "attribute_group_name";
			public const string HasStaff = "has_staff";
			public const string HasStartDate = "has_start_date";
			public const string HasEndDate = "has_end_date";
			public const string HasComment = "has_comment";
			public const string Enabled = "enabled";
		}

		private int _contactTypeID = NullUtil.NullInteger;
		private int _attributeID = NullUtil.NullInteger;
		private string _attributeName = null;
		private int _attributeGroupID = NullUtil.NullInteger;
		private string _attributeGroupName = null;
		private bool _hasStaff = false;
		private bool _hasStartDate = false;
		private bool _hasEndDate = false;
		private bool _hasComment = false;
		private bool _enabled = false;

		public ContactTypeIndividualAttribute(){}

		/// <summary>
		/// Loads the reader's current row during construction, so the reader must already be
		/// positioned on a row that has every column in Columns.
		/// </summary>
		public ContactTypeIndividualAttribute(IDataReader dr)
		{
			PopulateObjectFromDataReader(dr);
		}

		#region Properties

		public int ContactTypeID 
		{
			get{return _contactTypeID;}
			set{_contactTypeID = value;}
		}

		[JsonProperty]
		public int AttributeID 
		{
			get{return _attributeID;}
			set{_attributeID = value;}
		}

		[JsonProperty]
		public string AttributeName 
		{
			get{return _attributeName;}
			set{_attributeName = value;}
		}

		public int AttributeGroupID 
		{
			get{return _attributeGroupID;}
			set{_attributeGroupID = value;}
		}

		public string AttributeGroupName 
		{
			get{return _attributeGroupName;}
			set{_attributeGroupName = value;}
		}

		public bool HasStaff 
		{
			get{return _hasStaff;}
			set{_hasStaff = value;}
		}

		public bool HasStartDate 
		{
			get{return _hasStartDate;}
			set{_hasStartDate = value;}
		}

		public bool HasEndDate 
		{
			get{return _hasEndDate;}
			set{_hasEndDate = value;}
		}

		public bool HasComment 
		{
			get{return _hasComment;}
			set{_hasComment = value;}
		}

		public bool Enabled 
		{
			get{return _enabled;}
			set{_enabled = value;}
		}
		#endregion

		#region IntelliPopulate
		/// <summary>
		/// Assigns the fields directly, bypassing the setters, and converts each column with
		/// ConvertUtil. A missing column makes the IDataReader indexer throw. Returns this so the
		/// call can be chained, as in new
		/// ContactTypeIndividualAttribute().PopulateObjectFromDataReader(dr).
		/// </summary>
		public ContactTypeIndividualAttribute PopulateObjectFromDataReader(IDataReader dr)
		{
			_contactTypeID = ConvertUtil.ConvertToInt32(dr[Columns.ContactTypeID]);
			_attributeID = ConvertUtil.ConvertToInt32(dr[Columns.AttributeID]);
			_attributeName = ConvertUtil.ConvertToString(dr[Columns.AttributeName]);
			_attributeGroupID = ConvertUtil.ConvertToInt32(dr[Columns.AttributeGroupID]);
			_attributeGroupName = ConvertUtil.ConvertToString(dr[Columns.AttributeGroupName]);
			_hasStaff = ConvertUtil.ConvertToBoolean(dr[Columns.HasStaff]);
			_hasStartDate = ConvertUtil.ConvertToBoolean(dr[Columns.HasStartDate]);
			_hasEndDate = ConvertUtil.ConvertToBoolean(dr[Columns.HasEndDate]);
			_hasComment = ConvertUtil.ConvertToBoolean(dr[Columns.HasComment]);
			_enabled = ConvertUtil.ConvertToBoolean(dr[Columns.Enabled]);
			return this;
		}
		#endregion

		/// <summary>
		/// Serialization is left to JsonUtil.ConvertToJson; the JsonProperty marks above are the
		/// only per-member hints in this type.
		/// </summary>
		public string ToJson()
		{
			return JsonUtil.ConvertToJson(this);
		}

	}
}
