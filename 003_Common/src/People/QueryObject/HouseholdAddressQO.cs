/*
 * Describes an address query or address record for households and individuals, with every column
 * exposed as a get/set property over a private field. Optional values start at fixed defaults
 * instead of zero or the type default: int.MinValue for IDs, NullUtil.DateTimeNull for the date
 * and TriBool.Null for the verified flag, so an unset value can be told apart from false or zero.
 * Clone passes the work to the inherited CloneQueryObject and casts the result back to this type.
 */
using System;
using System.Collections;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for HouseholdAddressQO.
	/// </summary>
	[Serializable]
	public class HouseholdAddressQO : FTQueryObject
	{
		public HouseholdAddressQO()
		{
		}

		/// <summary>
		/// Sets only AddressID and the inherited ChurchID; every other field keeps its initializer
		/// value.
		/// </summary>
		public HouseholdAddressQO(int id, int churchID)
		{
			this.AddressID = id;
			this.ChurchID = churchID;
		}

		/// <summary>
		/// Defaults to false. Unlike UspsVerified this is a plain bool, so it has no unset state.
		/// </summary>
		private bool _includeHouseholdAddresses = false;
		private int _addressID = int.MinValue;
		private int _addressTypeID = int.MinValue;
		private string _addressTypeName;
		private string _address1;
		private string _address2;
		private string _address3;
		private string _city;
		private string _postalCode;
		private string _country;
		private string _stProvince;
		private string _carrierRoute;
		private string _deliveryPoint;
		/// <summary>
		/// NullUtil.DateTimeNull is used in place of DateTime's default, so a missing date always
		/// has this one value.
		/// </summary>
		private DateTime _addressDate = NullUtil.DateTimeNull;
		private string _addressComment;
		private int _individualID = int.MinValue;
		/// <summary>
		/// Both ID lists start null and sit next to the single IndividualID and HouseholdID fields,
		/// so a caller can fill either form, or both.
		/// </summary>
		private ArrayList _individualIDs = null;
		private ArrayList _householdIDs = null;
		private int _householdID = int.MinValue;
		/// <summary>
		/// Starts at TriBool.Null rather than a true or false value.
		/// </summary>
		private TriBool _uspsVerified = TriBool.Null;

		public bool IncludeHouseholdAddresses
		{
			get { return _includeHouseholdAddresses; }
			set { _includeHouseholdAddresses = value; }
		}

		public int AddressID
		{
			get { return _addressID; }
			set { _addressID = value; }
		}

		public int IndividualID
		{
			get { return _individualID; }
			set { _individualID = value; }
		}

		public int HouseholdID
		{
			get { return _householdID; }
			set { _householdID = value; }
		}

		public ArrayList IndividualIDs
		{
			get { return _individualIDs; }
			set { _individualIDs = value; }
		}

		public ArrayList HouseholdIDs
		{
			get { return _householdIDs; }
			set { _householdIDs = value; }
		}
	
		public int AddressTypeID
		{
			get { return _addressTypeID; }
			set { _addressTypeID = value; }
		}

		public string AddressTypeName
		{
			get { return _addressTypeName; }
			set { _addressTypeName = value; }
		}

		public string Address1
		{
			get { return _address1; }
			set { _address1 = value; }
		}

		public string Address2
		{
			get { return _address2; }
			set { _address2 = value; }
		}

		public string Address3
		{
			get { return _address3; }
			set { _address3 = value; }
		}

		public string City
		{
			get { return _city; }
			set { _city = value; }
		}

		public string PostalCode
		{
			get { return _postalCode; }
			set { _postalCode = value; }
		}

		public string Country
		{
			get { return _country; }
			set { _country = value; }
		}

		public string StProvince
		{
			get { return _stProvince; }
			set { _stProvince = value; }
		}

		public string CarrierRoute
		{
			get { return _carrierRoute; }
			set { _carrierRoute = value; }
		}

		public string DeliveryPoint
		{
			get { return _deliveryPoint; }
			set { _deliveryPoint = value; }
		}

		public DateTime AddressDate
		{
			get { return _addressDate; }
			set { _addressDate = value; }
		}

		public string AddressComment
		{
			get { return _addressComment; }
			set { _addressComment = value; }
		}

		public TriBool UspsVerified
		{
			get { return _uspsVerified; }
			set { _uspsVerified = value; }
		}

    public HouseholdAddressQO Clone()
    {
      // The cast throws InvalidCastException if CloneQueryObject returns an object of another
      // type.
      return (HouseholdAddressQO)this.CloneQueryObject();
    }



	}
}
