/*
 * Describes a requesting type by ID and name, with a typed collection that admits only
 * RequestingType objects through Add and looks them up by ID. Unlike NameFormat and PageType, its
 * setters do not copy into DropDownValue or DropDownName.
 */
using System;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
	/// <summary>
	/// Summary description for RequestingType.
	/// </summary>
	[Serializable]
	public class RequestingType : FTEntity
	{
		#region Private Properties
		private int _requestingTypeID = int.MinValue;
		private string _requestingTypeName = null;
		#endregion

		public RequestingType()
		{
		
		}

		#region Public Properties
		public int RequestingTypeID
		{
			get 
			{ 
				return _requestingTypeID; 
			} 
			set 
			{ 
				_requestingTypeID = value; 
			} 
		}
		
		public string RequestingTypeName
		{
			get 
			{ 
				return _requestingTypeName; 
			} 
			set 
			{ 
				_requestingTypeName = value; 
			} 
		}
		
		#endregion
	}

	//========================================================================
	// Collection
	//========================================================================
	[Serializable]
	[XmlInclude(typeof(RequestingType))]
	public class RequestingTypeCollection : FTCollection
	{
		public RequestingTypeCollection()
		{
		}

		#region Methods
		//========================================================
		// Add method
		//========================================================
		public override int Add(object obj)
		{
			// Anything else, null included, is not added and yields int.MinValue.
			if (obj is RequestingType)
			{
				return Add((RequestingType)obj);
			}
			return int.MinValue;
		}

		//========================================================
		public int Add(RequestingType requestingType)
		{
			return base.Add(requestingType);
		}
		#endregion

		#region Finders
		/// <summary>
		/// Returns the first type whose RequestingTypeID equals ID, or null; with duplicate IDs,
		/// the later entries are never returned.
		/// </summary>
		public RequestingType FindByID(int ID)
		{
			RequestingType found = null;
			foreach(RequestingType rt in this.Items)
			{
				if (rt.RequestingTypeID == ID)
				{
					found = rt;
					break;
				}
			}
			return found;
		}

		//======================================================
		// Default collection member
		//======================================================
		public RequestingType this[int index]
		{
			// The read casts the stored slot to RequestingType; the setter stores the value it is
			// given through the base indexer.
			get { return ((RequestingType)(base[index])); }
			set { base[index] = value; }
		}

		#endregion
	}
}
