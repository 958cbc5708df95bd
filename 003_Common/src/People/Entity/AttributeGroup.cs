#region Imports
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

#endregion

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Describes an AttributeGroup
	/// </summary>
	[Serializable]
	public class AttributeGroup : FTEntity
	{
		#region Public Constructor
		/// <summary>
		/// Default constructor for AttributeGroup
		/// </summary>
		public AttributeGroup() : base()
		{
		}
		#endregion
			
		#region Private member variables
		private int _attributeGroupID = Int32.MinValue;
		private string _attributeGroupName;
		private bool _enabled;
		private int _oldAttGrpID = Int32.MinValue;
        private AttributeCollection _attributes = null;
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets and Sets a unique identifier for the AttributeGroup
		/// </summary>
		public int AttributeGroupID
		{
			get { return _attributeGroupID; }
			// The value is mirrored into DropDownValue so drop-down bindings stay in step. Writing
			// the field directly would leave them stale.
			set { _attributeGroupID = value; DropDownValue = _attributeGroupID.ToString(); }
		}
		
		/// <summary>
		/// Gets and Sets the name for the AttributeGroup
		/// </summary>
		public string AttributeGroupName
		{
			get { return _attributeGroupName; }
			// The name is mirrored into DropDownName for the same reason. A fresh instance has no
			// drop-down name until this setter runs.
			set { _attributeGroupName = value; DropDownName = _attributeGroupName; }
		}

		/// <summary>
		/// Gets and Sets a bool value denoting whether the AtributeGroup is Enabled or disabled
		/// </summary>
		public bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}
		
		/// <summary>
		/// Gets and Sets the oldAttGrpID for the AttributeGroup
		/// </summary>
		public int OldAttGrpID
		{
			get { return _oldAttGrpID; }
			set { _oldAttGrpID = value; }
		}

        /// <summary>
        /// Gets or sets the list of Attributes associated with this AttributeGroup.
        /// </summary>
        public AttributeCollection Attributes
        {
            get
            {
                // The collection is created lazily, so this getter never returns null. Setting
                // null only resets it, and the next get creates an empty collection.
                if (this._attributes == null)
                {
                    this._attributes = new AttributeCollection();
                }
                return this._attributes;
            }
            set
            {
                this._attributes = value;
            }
        }
		#endregion
	}

	/// <summary>
	/// Defines a collection of AttributeGroup objects
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(AttributeGroup))]
	public class AttributeGroupCollection : FTCollection
	{
		#region Public Constructor
		/// <summary>
		/// Default constructor for AttributeGroupCollection
		/// </summary>
		public AttributeGroupCollection() : base()
		{
		}
		#endregion
		#region Public Methods
		#region Add
		/// <summary>
		/// Adds an Object to the AttributeGroupCollection
		/// </summary>
		/// <param name="obj">The object to add</param>
		/// <returns>Success or failure</returns>
		public override int Add(object obj)
		{
			// Anything that is not an AttributeGroup is not stored, and Int32.MinValue is
			// returned.
			if (obj is AttributeGroup)
				return Add((AttributeGroup)obj);
			else return Int32.MinValue;
		}

		/// <summary>
		/// Adds an Item to the AttributeGroupCollection
		/// </summary>
		/// <param name="attributeGroup">The object to add</param>
		/// <returns>Success or failure</returns>
		public int Add(AttributeGroup attributeGroup)
		{
			return base.Add(attributeGroup);
		}
		#endregion
		
		#region Finders
		/// <summary>
		/// Finds the AttributeGroup with the given ID in the AttributeGroupCollection
		/// </summary>
		/// <param name="ID">The unique identifier of the AttributeGroup to find</param>
		/// <returns>The AttributeGroup or null if not found</returns>
		public AttributeGroup FindByID(int ID)
		{
			AttributeGroup attributeGroupFound = null;

			foreach (AttributeGroup attributeGroup in Items)
			{
				// The first match wins. Null is returned when no group has this ID.
				if (attributeGroup.AttributeGroupID == ID)
				{
					attributeGroupFound = attributeGroup;
					break;
				}
			}

			return attributeGroupFound;
		}
		/// <summary>
		/// Finds the AttributeGroup with the given Name in the AttributeGroupCollection
		/// </summary>
		/// <param name="name">The Name of the AttributeGroup to find</param>
		/// <returns>The AttributeGroup or null if not found</returns>
		public AttributeGroup FindByName(string name)
		{
			AttributeGroup attributeGroupFound = null;

			foreach (AttributeGroup attributeGroup in Items)
			{
				// The comparison is ordinal and case-sensitive. A null name matches a group whose
				// name is null.
				if (attributeGroup.AttributeGroupName == name)
				{
					attributeGroupFound = attributeGroup;
					break;
				}
			}

			return attributeGroupFound;
		}
		#endregion
		#region Index
		/// <summary>
		/// Sets or gets the AttributeGroup at the given index
		/// </summary>
		public AttributeGroup this[int index] 
		{
			get { return (AttributeGroup)base[index]; }
			set { base[index] = value; }
		}
		#endregion
		#endregion
	}
}
