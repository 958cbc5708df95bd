/*
 * Holds filter values for attribute lookups as plain get/set properties over private fields,
 * extending FTQueryObject with no logic of its own. Integer IDs start at int.MinValue rather than
 * 0, so an ID that was never assigned can be told apart from an ID of zero. List filters start as
 * null, and the Has flags and Enabled start false.
 */
using System;
using System.Collections;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for AttributeQO.
	/// </summary>
	[Serializable]
	public class AttributeQO : FTQueryObject
	{
		public AttributeQO()
		{
		}


		private int _attributeID = int.MinValue;
		/// <summary>
		/// Untyped ArrayList that sits beside the single AttributeID. It is null by default, which
		/// is not the same as an empty list for any code that checks it.
		/// </summary>
		private ArrayList _attributeIDs = null;
		private int _attributeGroupID = int.MinValue;
		private string _attributeGroupName;
		private string _attributeName;
		/// <summary>
		/// ArrayList does not enforce an element type, and the setter stores the reference it is
		/// given, so the list stays shared with the caller.
		/// </summary>
		private ArrayList _attributeNames = null;
		private bool _hasStaff;
		private bool _hasStartDate;
		private bool _hasEndDate;
		private bool _hasComment;
		private int _oldAttID = int.MinValue;
		private bool _enabled;

		public int AttributeID
		{
			get { return _attributeID; }
			set { _attributeID = value; }
		}

		public ArrayList AttributeIDs
		{
			get { return _attributeIDs; }
			set { _attributeIDs = value; }
		}

		public int AttributeGroupID
		{
			get { return _attributeGroupID; }
			set { _attributeGroupID = value; }
		}

		public string AttributeGroupName
		{
			get { return _attributeGroupName; }
			set { _attributeGroupName = value; }
		}

		public string AttributeName
		{
			get { return _attributeName; }
			set { _attributeName = value; }
		}

		public ArrayList AttributeNames
		{
			get { return _attributeNames; }
			set { _attributeNames = value; }
		}

		public bool HasStaff
		{
			get { return _hasStaff; }
			set { _hasStaff = value; }
		}

		public bool HasStartDate
		{
			get { return _hasStartDate; }
			set { _hasStartDate = value; }
		}

		public bool HasEndDate
		{
			get { return _hasEndDate; }
			set { _hasEndDate = value; }
		}

		public bool HasComment
		{
			get { return _hasComment; }
			set { _hasComment = value; }
		}

		public bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}

		public int OldAttID
		{
			get { return _oldAttID; }
			set { _oldAttID = value; }
		}

    }
}
