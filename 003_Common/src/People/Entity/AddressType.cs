using System;
using System.Reflection;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum;
using CymeZa.Common.Util;



namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Contains address type information
	/// </summary>
	[Serializable]
	public class AddressType : FTSecurableEntity, ISecurable
	{
		#region Constructors

		/// <summary>
		/// Default Ctor
		/// </summary>
		public AddressType()
			: base()
		{}
		#endregion

		#region Private Members
		/// <summary>
		/// Int32.MinValue is the unset marker; GetAddressTypes skips enum members with this value
		/// for the same reason.
		/// </summary>
		private int _addressTypeID = Int32.MinValue;
		private string _addressTypeName = null; 
		private bool _isDefault = false;
		private bool _hasDate = false;
		private bool _hasComment = false;
		private int _oldAddrTypeID = Int32.MinValue;
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or Sets the unique identifier of the AddressType
		/// </summary>
		public int AddressTypeID
		{
			get { return _addressTypeID; }
			// Keeps DropDownValue in step with the ID; setting the field directly would leave a
			// drop-down showing a stale value.
			set { _addressTypeID = value;
				  DropDownValue = value.ToString();
			}
		}
		
		/// <summary>
		/// Gets or Sets the name of the AddressType
		/// </summary>
		public string AddressTypeName
		{
			get { return _addressTypeName; }
			// DropDownName mirrors the name, including null.
			set { _addressTypeName = value;
				  DropDownName = value;
			}
		}
		
		/// <summary>
		/// Gets or Sets a value indicating if the AddressType is a default address type
		/// </summary>
		public bool IsDefault
		{
			get { return _isDefault; }
			set { _isDefault = value; }
		}
		
		/// <summary>
		/// Gets or Sets a value indicating if the AddressType has an associated date
		/// </summary>
		public bool HasDate
		{
			get { return _hasDate; }
			set { _hasDate = value; }
		}
		
		/// <summary>
		/// Gets or Sets a value indicating if the AddressType has an associated text comment
		/// </summary>
		public bool HasComment
		{
			get { return _hasComment; }
			set { _hasComment = value; }
		}
		
		/// <summary>
		/// Temporary variable to store the old (7.5) value
		/// </summary>
		public int OldAddrTypeID
		{
			get { return _oldAddrTypeID; }
			set { _oldAddrTypeID = value; }
		}
		#endregion

		/// <summary>
		/// Convenience method for accessing the AdddressType ID
		/// </summary>
		public int DataResourceID
		{
			// Same value as AddressTypeID; no separate field backs it.
			get { return _addressTypeID; }
		}

		/// <summary>
		/// Returns a listing of address types where the metadata matches the metadata
		/// attribute provided
		/// </summary>
		public static List<Enum.AddressType> GetAddressTypes(string metadata)
		{
			List<Enum.AddressType> addressTypes = new List<Enum.AddressType>();

			Array addressTypeArray = System.Enum.GetValues(typeof(Enum.AddressType));
			for (int i = 0; i < addressTypeArray.Length; i++)
			{
				// The unboxing cast requires the enum's underlying type to be int; any other type
				// throws InvalidCastException.
				int addressType = (int)addressTypeArray.GetValue(i);
				if (addressType > Int32.MinValue)
				{
					Enum.AddressType addrType = (Enum.AddressType)addressType;

					System.Reflection.FieldInfo fi = addrType.GetType().GetField(addrType.ToString());

					if (fi != null)
					{
						MetaData[] attributes = (MetaData[])fi.GetCustomAttributes(typeof(MetaData), false);

						// Null or empty metadata selects only members with no MetaData attribute;
						// any other value needs an exact, case-sensitive match.
						if (string.IsNullOrEmpty(metadata) && attributes.Length == 0)
						{
							addressTypes.Add(addrType);
						}
						else if (attributes.Length > 0)
						{
							// Only the first MetaData attribute is consulted; a member tagged with
							// a null Value is never returned.
							if (attributes[0].Value != null && attributes[0].Value == metadata)
							{
								addressTypes.Add(addrType);
							}
						}
					}

				}
			}

			return addressTypes;
		}

		/// <summary>
		/// Returns a simple listing of the values for the address types provided
		/// </summary>
		public static List<int> GetAddressTypeValues(List<Enum.AddressType> addressTypes)
		{
			List<int> intAddressTypes = new List<int>();
			// Order follows the input list and duplicates are kept.
			foreach (Enum.AddressType addressType in addressTypes)
				intAddressTypes.Add((int)addressType);
			return intAddressTypes;
		}

		/// <summary>
		/// Creates a LookupValue for the given address type
		/// </summary>
		public static LookupValue GetLookupValueForAddressType(Enum.AddressType addressType)
		{
			LookupValue lookupValue = new LookupValue();
			// For AddressType.Primary, Value is its numeric value as text and Name is "Primary".
			lookupValue.Value = ((int)addressType).ToString();
			lookupValue.Name = addressType.ToString();

			return lookupValue;
		}
	}

	/// <summary>
	/// A collection of AddressType objects
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(AddressType))]
	public class AddressTypeCollection : FTCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor for AddressTypeCollection
		/// </summary>
		public AddressTypeCollection() : base()
		{}
		#endregion

		#region Public Methods
		#region Add
		/// <summary>
		/// Adds an Object to the AddressTypeCollection
		/// </summary>
		/// <param name="obj">The object to add</param>
		/// <returns>Success or failure</returns>
		public override int Add(object obj)
		{
			// Anything that is not an AddressType, including null, is rejected with Int32.MinValue
			// rather than an exception.
			if (obj is AddressType)
				return Add((AddressType)obj);
			else return Int32.MinValue;
		}
		
		/// <summary>
		/// Adds an AddressType to the AddressTypeCollection
		/// </summary>
		/// <param name="addressType">The AddressType to add</param>
		/// <returns>Success or failure</returns>
		public int Add(AddressType addressType)
		{
			return base.Add(addressType);
		}
		#endregion

		#region Finders
		/// <summary>
		/// Finds an AddressType with a given id
		/// </summary>
		public AddressType FindByID(int ID)
		{
			AddressType addressTypeFound = null;

			// Returns the first match, or null when no item has the ID.
			foreach (AddressType addressType in Items)
			{
				if (addressType.AddressTypeID == ID)
				{
					addressTypeFound = addressType;
					break;
				}
			}

			return addressTypeFound;
		}
		#endregion

		#region Removal
		/// <summary>
		/// Removes the AddressType associated with the given ID
		/// </summary>
		public void Remove(int ID)
		{

			AddressType addressTypeFound = FindByID(ID);

			// An absent ID is a no-op; only the first match is removed.
			if (addressTypeFound != null) this.Items.Remove(addressTypeFound);

		}
		#endregion

		#region string representation
		/// <summary>
		/// returns a string holding the JSON representation
		/// </summary>
		public string GetJSON()
		{
		    StringBuilder sb = new StringBuilder();

		    // One item with name X and ID 5 gives ` {"address_types": [{ "name": "X", "value": "5"
		    // }] }`, with the leading space.
		    sb.Append(" {\"address_types\": [");
		    foreach (AddressType addressType in this)
		    {
				// The name is escaped for a JavaScript string; the numeric ID needs no escaping.
				sb.Append("{ \"name\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(addressType.AddressTypeName) + "\",");
		        sb.Append(" \"value\": \"" + addressType.AddressTypeID.ToString() + "\" }");
		        sb.Append(",");
		    }
		    // Strips the comma after the last item; with no items the last character is '[' and
		    // the result is ` {"address_types": [] }`.
		    if (sb[sb.Length - 1] == ',')
		        sb.Remove(sb.Length - 1, 1);
            sb.Append("] }");
		    return sb.ToString();
		}
		#endregion
		#endregion
	}
}
