#region Imports
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
#endregion

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Describes an Attribute
	/// </summary>
	[Serializable]
	public class Attribute : FTEntity, IJson
	{
		#region Public Constructor
		/// <summary>
		/// Default constructor for Attribute
		/// </summary>
		public Attribute() : base()
		{
		}
		#endregion

		#region Private member variables
		/// <summary>
		/// Int32.MinValue marks an unset ID; the other fields take their language defaults of null
		/// and false.
		/// </summary>
		private int _attributeID = Int32.MinValue;
		private string _attributeName;
		private bool _hasStaff;
		private bool _hasStartDate;
		private bool _hasEndDate;
		private bool _hasComment;
		private bool _enabled;
		private int _attributeGroupID = Int32.MinValue;
		private int _oldAttID = Int32.MinValue;
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets and Sets a unique identifier for the Attribute
		/// </summary>
		[JsonProperty]
		public int AttributeID
		{
			get { return _attributeID; }
			// Setting the ID also refreshes DropDownValue, so drop-downs built from attributes
			// show the current ID.
			set { _attributeID = value; DropDownValue = value.ToString(); }
		}

		/// <summary>
		/// Gets and Sets the unique identifier of the Attribute's group
		/// </summary>
		public int AttributeGroupID
		{
			get { return _attributeGroupID; }
			set { _attributeGroupID = value; }
		}
		
		/// <summary>
		/// Gets and Sets the name for the Attribute
		/// </summary>
		[JsonProperty]
		public string AttributeName
		{
			get { return _attributeName; }
			// The name setter keeps DropDownName in step, including null.
			set { _attributeName = value; DropDownName = value; }
		}

		/// <summary>
		/// Gets and Sets a bool value denoting whether the Attribute has a Staff member associated with it
		/// </summary>
		public bool HasStaff
		{
			get { return _hasStaff; }
			set { _hasStaff = value; }
		}
		
		/// <summary>
		/// Gets and Sets a bool value denoting whether the Attribute has a start date
		/// </summary>
		public bool HasStartDate
		{
			get { return _hasStartDate; }
			set { _hasStartDate = value; }
		}
		
		/// <summary>
		/// Gets and Sets a bool value denoting whether the Attribute has a end date
		/// </summary>
		public bool HasEndDate
		{
			get { return _hasEndDate; }
			set { _hasEndDate = value; }
		}
		
		/// <summary>
		/// Gets and Sets a bool value denoting whether the Attribute has a comment
		/// </summary>
		public bool HasComment
		{
			get { return _hasComment; }
			set { _hasComment = value; }
		}

		/// <summary>
		/// Gets and Sets a bool value denoting whether the Atribute is Enabled or disabled
		/// </summary>
		public bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}
		
		/// <summary>
		/// Gets and Sets the oldAttID for the Attribute
		/// </summary>
		public int OldAttID
		{
			get { return _oldAttID; }
			set { _oldAttID = value; }
		}
		#endregion

		public string ToJson()
		{
			return JsonUtil.ConvertToJson(this);
		}
	}

	/// <summary>
	/// Defines a collection of Attribute objects
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Attribute))]
	public class AttributeCollection : FTCollection, IJson
	{
		#region Public Constructor
		/// <summary>
		/// Default constructor for AttributeCollection
		/// </summary>
		public AttributeCollection() : base()
		{
		}
		#endregion
		
		#region Public Methods		
		/// <summary>
		/// Adds an Attribute object to the AttributeCollection
		/// </summary>
		/// <param name="attribute">The object to add</param>
		/// <returns>Success or failure</returns>
		public int Add(Attribute attribute)
		{
			return base.Add(attribute);
		}
		
		/// <summary>
		/// Sets or gets the Attribute at the given index
		/// </summary>
		public Attribute this[int index] 
		{
			// Casts each item to Attribute; an item of another type held by the base collection
			// throws InvalidCastException here.
			get { return (Attribute)base[index]; }
			set { base[index] = value; }
		}
		
		/// <summary>
		/// Finds the Attributes in the collection where the Attribute Group matches
		/// </summary>
		/// <param name="id">The unique identifier of the Attribute Group</param>
		/// <returns>The matching Attributes</returns>
		public AttributeCollection FindByAttributeGroupID(int id)
		{
			// A new collection is always returned, empty when nothing matches; it holds the same
			// Attribute instances, not copies.
			AttributeCollection results = new AttributeCollection();

			foreach (Attribute attribute in Items)
			{
				if (attribute.AttributeGroupID == id)
				{
					results.Add(attribute);
				}
			}
			return results;
		}
		
		/// <summary>
		/// Finds the Attribute with the given ID in the AttributeCollection
		/// </summary>
		/// <param name="id">The unique identifier of the attribute to find</param>
		/// <returns>The Attribute or null if not found</returns>
		public Attribute FindByID(int id)
		{
			Attribute attributeFound = null;

			// The first match wins; null is returned when no item has the ID.
			foreach (Attribute attribute in Items)
			{
				if (attribute.AttributeID == id)
				{
					attributeFound = attribute;
					break;
				}
			}

			return attributeFound;
		}

		public string ToJson()
		{
			return JsonUtil.ConvertCollectionToJson((FTCollection)this);
		}
		#endregion
	}
}
