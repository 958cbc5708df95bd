namespace CymeZa.Common.People.Entity
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;

    using Foundation.Common.ViewProxies;

    using CymeZa.Common.Church.Entity;
    using CymeZa.Common.Entity;
    using CymeZa.Common.Exception;
    using CymeZa.Common.People.Enum;
    using CymeZa.Common.Util;
    using CymeZa.Common.Util.QAS;

    /// <summary>
    /// [Client] Address Entity
    /// </summary>
    [Serializable]
    public class HouseholdAddress : FTSecurableEntity, ISecurable
    {
        #region Fields (28)
        private bool _uspsVerified = false;
        /// <summary>
        /// int.MinValue marks an ID as unset. FindByHouseholdOrIndividualID depends on this for
        /// IndividualID.
        /// </summary>
        private int _addressID = int.MinValue;
        private int _householdID = int.MinValue;
        private int _individualID = int.MinValue;
        private int _addressTypeID = int.MinValue;
        private string _addressTypeName = null;
        private string _address1 = string.Empty;
        private string _address2 = string.Empty;
        private string _address3 = string.Empty;
        private string _city = string.Empty;
        private string _postalCode = string.Empty;
        private string _county = string.Empty;
        private string _country = string.Empty;
        private string _stProvince = string.Empty;
        private string _carrierRoute = string.Empty;
        private string _deliveryPoint = string.Empty;
        /// <summary>
        /// NullUtil.DateTimeNull marks a date that has not been set, because DateTime cannot hold
        /// null.
        /// </summary>
        private DateTime _addressDate = NullUtil.DateTimeNull;
        private string _addressComment = string.Empty;
        private DateTime _addressVerifiedDate = NullUtil.DateTimeNull;
        private DateTime _lastVerificationAttemptDate = NullUtil.DateTimeNull;
        private QuickAddress _quickAddress = null;
        private string _selectedMoniker = null;
        private string _refineText = null;
        private int _householdAddressDeleteID = int.MinValue;
        #endregion
        #region Constructors (3)

        /// <summary>
        /// Default constructor.
        /// </summary>
        public HouseholdAddress() { }

        /// <summary>
        /// Constructor for a HouseholdAddress structure loaded from a DataReader.
        /// </summary>
        /// <param name="dr"></param>
        public HouseholdAddress(IDataReader dr)
        {
            // Every column read in PopulateObjectFromDataReader must be present in the reader.
            PopulateObjectFromDataReader(dr);
        }

        /// <summary>
        /// Constructor for HouseholdAddress based on a parameter collection
        /// </summary>
        /// <param name="parms">
        /// Acceptable fields: state, street_1, street_2, street_3,
        /// city, postal_code, country
        /// </param>
        public HouseholdAddress(ParameterCollection parms)
        {
            // Populate also reads "province", "comment" and "county" keys, beyond those listed
            // above.
            Populate(parms);
        }
        #endregion
        #region Properties (25)

        /// <summary>
        /// Primary key, must be unique
        /// </summary>
        public int AddressID
        {
            get { return _addressID; }
            set { _addressID = value; }
        }
        /// <summary>
        /// Foreign key
        /// </summary>
        public int HouseholdID
        {
            get { return _householdID; }
            set { _householdID = value; }
        }

        /// <summary>
        /// Foreign key
        /// </summary>
        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }
        /// <summary>
        /// Foreign key
        /// </summary>
        public int AddressTypeID
        {
            get { return _addressTypeID; }
            set { _addressTypeID = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string AddressTypeName
        {
            get
            {
                return _addressTypeName;
            }

            set
            {
                _addressTypeName = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Not Null</remarks>
        public string Address1
        {
            get { return _address1; }
            set { _address1 = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Not Null</remarks>
        public string Address2
        {
            get { return _address2; }
            set { _address2 = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Not Null</remarks>
        public string Address3
        {
            get { return _address3; }
            set { _address3 = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Not Null</remarks>
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Not Null</remarks>
        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Not Null</remarks>
        public string County {
            get { return _county; }
            set { _county = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Not Null</remarks>
        public string Country {
            get { return _country; }
            set { _country = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <remarks>Not Null</remarks>
        public string StProvince {
            get { return _stProvince; }
            set { _stProvince = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string CarrierRoute {
            get { return _carrierRoute; }
            set { _carrierRoute = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string DeliveryPoint {
            get { return _deliveryPoint; }
            set { _deliveryPoint = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public DateTime AddressDate {
            get { return _addressDate; }
            set { _addressDate = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string AddressComment
        {
            get { return _addressComment; }
            set { _addressComment = value; }
        }
        
        /// <summary>
        /// This field is a bit and is an indicator that says this address
        /// has been verified by QAS
        /// </summary>
        public bool UspsVerified {
            get { return _uspsVerified; }
            set { _uspsVerified = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public int DataResourceID
        {
            // Reads the address type field. There is no separate backing field.
            get { return _addressTypeID; }
        }

        /// <summary>
        /// The date that this address was verified.
        /// </summary>
        public DateTime AddressVerifiedDate {
            get { return _addressVerifiedDate; }
            set { _addressVerifiedDate = value; }
        }

        /// <summary>
        /// The date of the last attempt (successful or not) to verify this address.
        /// </summary>
        public DateTime LastVerificationAttemptDate {
            get { return _lastVerificationAttemptDate; }
            set { _lastVerificationAttemptDate = value; }
        }


        /// <summary>
        /// 
        /// </summary>
        public int HouseholdAddressDeleteID
        {
            get { return _householdAddressDeleteID; }
            set { _householdAddressDeleteID = value; }
        }
        /// <summary>
        /// Data returned from a call to our QAS address web service that tells us where this address lives.
        /// </summary>
        [XmlIgnore]
        public QuickAddress QuickAddress
        {
            get { return _quickAddress; }
            set { _quickAddress = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string SelectedMoniker
        {
            get { return _selectedMoniker; }
            set { _selectedMoniker = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string RefineText
        {
            get { return _refineText; }
            set { _refineText = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        public bool CanBeVerified
        {
            get
            {
                // The comparison is case-sensitive, so only "US" exactly qualifies. A hyphen
                // anywhere in Address1 or Address2 also blocks verification.
                if (Country == "US")
                {
                    if (Address1.IndexOf('-') == -1 && Address2.IndexOf('-') == -1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }
        }
        #endregion
        #region Methods (5)

        // Public Methods (4) 

        /// <summary>
        /// Indicates whether a map can be displayed for this address: either the street or the city
        /// is provided, or a state/province is provided.
        /// </summary>
        public bool ShouldDisplayMap
        {
            get
            {
                // Returns true when Address1 or City has non-whitespace text, or when StProvince
                // does. For example, Address1 "  ", City "" and StProvince "TX" gives true, while
                // all three blank gives false.
                return !(IsNullOrWhitespaces(Address1) && IsNullOrWhitespaces(City)) || !IsNullOrWhitespaces(StProvince);
            }
        }

        private bool IsNullOrWhitespaces(string str)
        {
            // Whitespace-only text counts as empty. For example, "   " trims to "" and returns
            // true.
            return str == null || str.Trim() == string.Empty;
        }

        /// <summary>
        /// Poulate object from a DataReader
        /// </summary>
        public HouseholdAddress PopulateObjectFromDataReader(IDataReader dr)
        {
            // These columns are read without a DBNull check. Convert.ToInt32 throws on a null
            // value. Every column named in this method must exist in the reader.
            HouseholdID = Convert.ToInt32(dr["household_id"]);
            AddressID = Convert.ToInt32(dr["address_id"]);
            // ChurchID is set on the base entity.
            ChurchID = Convert.ToInt32(dr["church_id"]);
            AddressTypeID = Convert.ToInt32(dr["address_type_id"]);
            AddressTypeName = Convert.ToString(dr["address_type_name"]);
            Address1 = Convert.ToString(dr["address_1"]);

            #region Nullable Columns
            // individual_id int
            if (!Convert.IsDBNull(dr["individual_id"])) { IndividualID = Convert.ToInt32(dr["individual_id"]); }

            // address_2 char
            if (!Convert.IsDBNull(dr["address_2"])) 
            { Address2 = Convert.ToString(dr["address_2"]); }

            // address_3 char
            if (!Convert.IsDBNull(dr["address_3"])) 
            { Address3 = Convert.ToString(dr["address_3"]); }

            // city char
            if (!Convert.IsDBNull(dr["city"])) 
            { City = Convert.ToString(dr["city"]); }

            // postal_code char
            if (!Convert.IsDBNull(dr["postal_code"])) 
            { PostalCode = Convert.ToString(dr["postal_code"]); }

            // country char
            if (!Convert.IsDBNull(dr["country"])) 
            { Country = Convert.ToString(dr["country"]); }

            // st_province char
            if (!Convert.IsDBNull(dr["st_province"])) 
            { StProvince = Convert.ToString(dr["st_province"]); }

            // carrier_route char
            if (!Convert.IsDBNull(dr["carrier_route"])) 
            { CarrierRoute = Convert.ToString(dr["carrier_route"]); }

            // delivery_point char
            if (!Convert.IsDBNull(dr["delivery_point"])) 
            { DeliveryPoint = Convert.ToString(dr["delivery_point"]); }

            // address_date datetime
            if (!Convert.IsDBNull(dr["address_date"])) 
            { AddressDate = Convert.ToDateTime(dr["address_date"]); }

            // address_comment char
            if (!Convert.IsDBNull(dr["address_comment"])) 
            { AddressComment = Convert.ToString(dr["address_comment"]); }

            // usps_verified bit
            if (!Convert.IsDBNull(dr["usps_verified"])) 
            { UspsVerified = Convert.ToBoolean(dr["usps_verified"]); }

            // COUNTY varchar
            if (!Convert.IsDBNull(dr["COUNTY"])) 
            { County = Convert.ToString(dr["COUNTY"]); }

            // created_date datetime
            if (!Convert.IsDBNull(dr["created_date"])) { CreatedDate = Convert.ToDateTime(dr["created_date"]); }

            // last_updated_date datetime
            if (!Convert.IsDBNull(dr["last_updated_date"])) { LastUpdatedDate = Convert.ToDateTime(dr["last_updated_date"]); }

            // Address_Verified_Date
            if (!Convert.IsDBNull(dr["Address_Verified_Date"])) { AddressVerifiedDate = Convert.ToDateTime(dr["Address_Verified_Date"]); }

            // Last_Verification_Attempt_Date
            if (!Convert.IsDBNull(dr["Last_Verification_Attempt_Date"])) { LastVerificationAttemptDate = Convert.ToDateTime(dr["Last_Verification_Attempt_Date"]); }

            #endregion

            // Returns the same instance so the call can be chained.
            return this;
        }

        /// <summary>
        /// This method is used to determine if a household's address has changed
        /// in order to decide if we neeed to re-verify the address
        /// </summary>
        /// <param name="address">Current household address.</param>
        /// <returns>True if something has changed, False if not</returns>
        public bool HasChanged(HouseholdAddress address)
        {
            // The address argument must not be null. Comparisons are ordinal and case-sensitive,
            // and the first differing field returns true.
            if (this.AddressTypeID != address.AddressTypeID) return true;
            if (this.Address1 != address.Address1) return true;
            if (this.Address2 != address.Address2) return true;
            if (this.Address3 != address.Address3) return true;
            if (this.City != address.City) return true;
            if (this.StProvince != address.StProvince) return true;
            if (this.PostalCode != address.PostalCode) return true;
            if (this.County != address.County) return true;
            if (this.Country != address.Country) return true;
            if (this.AddressComment != address.AddressComment) return true;
            return false;
        }

        public HouseholdAddress Populate(ParameterCollection parms)
        {
            // A value equal to the form's prompt text ("Street 1" and so on) is stored as an empty
            // string instead of as an address line.
            Address1 = parms.GetValueByKey("street_1") == "Street 1" ? "" : parms.GetValueByKey("street_1");
            Address2 = parms.GetValueByKey("street_2") == "Street 2" ? "" : parms.GetValueByKey("street_2");
            Address3 = parms.GetValueByKey("street_3") == "Street 3" ? "" : parms.GetValueByKey("street_3");
            City = parms.GetValueByKey("city");
            PostalCode = parms.GetValueByKey("postal_code");
            Country = parms.GetValueByKey("country");

            // Determin if it's US or Canada to use 2 diff fields
            string stateProvence = string.Empty;
            // US addresses read the "state" key, and every other country reads "province". In both
            // cases a null or empty value becomes string.Empty.
            if (Country == "US")
            {
                stateProvence = parms.GetValueByKey("state");
                StProvince = string.IsNullOrEmpty(stateProvence) ? string.Empty : stateProvence;
            }
            else
            {
                stateProvence = parms.GetValueByKey("province");
                StProvince = string.IsNullOrEmpty(stateProvence) ? string.Empty : stateProvence;
            }

            County = string.IsNullOrEmpty(County) ? String.Empty : County;

            AddressComment = parms.GetValueByKey("comment");

            County = parms.GetValueByKey("county");

            return this;
        }

        public void VerifyAddress(User currentUser)
        {
            // Verification runs only when a user is given, that user's church allows it, and
            // CanBeVerified holds. Otherwise the method does nothing.
            if (currentUser != null && currentUser.ChurchCanVerifyAddresses && this.CanBeVerified)
            {
                // Address1 must hold text other than a single space, and either City or PostalCode
                // must be present. Without these the service is not called and QuickAddress is
                // left unchanged.
                if (!string.IsNullOrEmpty(Address1) && Address1 != " " && (!string.IsNullOrEmpty(City) || !string.IsNullOrEmpty(PostalCode)) && string.Compare(Country, "US", true) == 0)
                {
                    QASBase qasBase = new QASBase();
                    QuickAddress qasAddress = new QuickAddress();
                    // The fields are passed in this fixed order. Reordering changes which value
                    // sits at each index handed to VerifyAddress.
                    qasAddress.FieldInputLines = new string[] { Address1, Address2, Address3, City, StProvince, PostalCode, County, Country };
                    try
                    {
                        // A validation failure is swallowed. QuickAddress is then set to the
                        // unverified input object, which holds only FieldInputLines.
                        qasAddress = qasBase.VerifyAddress(qasAddress, false);
                    }
                    catch (AddressValidationFailureException)
                    {
                        // ignore
                    }

                    QuickAddress = qasAddress;
                }
            }
        }

        public void RefineAddress(User currentUser)
        {
            if (currentUser != null && currentUser.ChurchCanVerifyAddresses && CanBeVerified)
            {
                if (!String.IsNullOrEmpty(Address1) && (!String.IsNullOrEmpty(City) || !String.IsNullOrEmpty(PostalCode)) && string.Compare(Country, "US", true) == 0)
                {
                    QASBase qasBase = new QASBase();
                    QuickAddress qasAddress = new QuickAddress();
                    try
                    {
                        // If the service throws AddressValidationFailureException, qasAddress
                        // stays the empty instance created above, and the IsVerified branch below
                        // is evaluated on that instance.
                        qasAddress = qasBase.VerifyAddress(SelectedMoniker, true, RefineText);
                    }
                    catch (AddressValidationFailureException)
                    {
                        // ignore
                    }


                    if (qasAddress.IsVerified)
                    {
                        QuickAddress = qasAddress;
                    }
                    else
                    {
                        // When refinement does not verify, the existing QuickAddress object is
                        // kept. Only the pick list, prompt and line fields are copied onto it, so
                        // its other members stay as they were.
                        QuickAddress.PickList = qasAddress.PickList;
                        QuickAddress.FieldAddressInfo = qasAddress.FieldAddressInfo;
                        QuickAddress.FieldAddressLines = qasAddress.FieldAddressLines;
                        QuickAddress.FieldInputLines = qasAddress.FieldInputLines;
                        QuickAddress.PickListPrompt = qasAddress.PickListPrompt;
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    ///  Holds a HouseholdAddress collection
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(HouseholdAddress))]
    public class HouseholdAddressCollection : FTCollection
    {
        #region Constructors (1)

        /// <summary>
        /// 
        /// </summary>
        public HouseholdAddressCollection() { }

        #endregion
        #region Methods (5)

        // Public Methods (5) 

        /// <summary>
        /// This method is useful as we need for FTCollection of addresses to be modifiable rather
        /// than ReadOnly. A readonly collection ensures people don't add to it inappropriately. This
        /// method overrides the base implementation to ensure that no HouseholdAddress can be added
        /// that is of the incorrect type.
        /// </summary>
        /// <param name="obj">This parameter must be of type HouseholdAddress.</param>
        /// <returns></returns>
        public override int Add(Object obj)
        {
            // Objects that are not a HouseholdAddress are not added. int.MinValue is returned in
            // place of an index.
            if (obj is HouseholdAddress) { return Add((HouseholdAddress)obj); }
            else return int.MinValue;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="householdAddress"></param>
        /// <returns></returns>
        public int Add(HouseholdAddress householdAddress)
        {
            return base.Add(householdAddress);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="householdAddresses"></param>
        public void Add(HouseholdAddressCollection householdAddresses)
        {
            // Goes straight to base.Add, so the typed overload is not re-entered for each item.
            foreach (HouseholdAddress householdAddress in householdAddresses)
                base.Add(householdAddress);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="addressTypeID"></param>
        /// <returns></returns>
        public HouseholdAddress FindByType(int addressTypeID)
        {
            HouseholdAddress addies = null;
            foreach (HouseholdAddress householdAddress in this.Items)
            {
                // Returns the first address of that type in collection order, or null when none
                // matches.
                if (householdAddress.AddressTypeID == addressTypeID) { addies = householdAddress; break; }
            }
            return addies;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="individualID"></param>
        /// <returns></returns>
        public HouseholdAddressCollection FindByIndividualID(int individualID)
        {
            HouseholdAddressCollection addies = new HouseholdAddressCollection();
            foreach (HouseholdAddress householdAddress in this.Items)
            {
                // Passing int.MinValue here matches every address that has no individual assigned.
                if (householdAddress.IndividualID == individualID) { addies.Add(householdAddress); }
            }
            return addies;
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="householdID"></param>
        /// <returns></returns>
        public HouseholdAddressCollection FindByHouseholdID(int householdID)
        {
            HouseholdAddressCollection addies = new HouseholdAddressCollection();
            foreach (HouseholdAddress householdAddress in this.Items)
            {
                if (householdAddress.HouseholdID == householdID) { addies.Add(householdAddress); }
            }
            return addies;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="householdID"></param>
        /// <param name="individualID"></param>
        /// <returns></returns>
        public HouseholdAddressCollection FindByHouseholdOrIndividualID(int householdID, int individualID)
        {
            HouseholdAddressCollection addies = new HouseholdAddressCollection();
            foreach (HouseholdAddress householdAddress in this.Items)
            {
                // Individual-level rows match on IndividualID alone. Rows with no individual
                // (int.MinValue) match on HouseholdID, so household-wide addresses are included
                // alongside the person's own.
                if ((householdAddress.IndividualID == individualID)
                    || ((householdAddress.IndividualID == int.MinValue) && (householdAddress.HouseholdID == householdID)))
                {
                    addies.Add(householdAddress);
                }
            }
            return addies;
        }

        /// <summary>
        /// Find HouseholdAddress in Collection based on passed address id
        /// </summary>
        /// <param name="ID">address id to find</param>
        /// <returns>null if not found, HouseholdAddress if found</returns>
        public HouseholdAddress FindByID(int ID)
        {
            foreach(HouseholdAddress householdAddress in this.Items) 
                if (householdAddress.AddressID == ID) return householdAddress;
            return null;
        }

        /// <summary>
        /// Excludes any addresses that are the passed type.
        /// </summary>
        /// <param name="addressType"></param>
        /// <returns></returns>
        public HouseholdAddressCollection Exclude(People.Enum.AddressType addressType)
        {
            // Builds a new collection. The original is not modified.
            HouseholdAddressCollection addies = new HouseholdAddressCollection();
            int addressTypeID = (int)addressType;
            foreach (HouseholdAddress householdAddress in this.Items)
            {
                if (householdAddress.AddressTypeID != addressTypeID)
                    addies.Add(householdAddress);
            }
            return addies;
        }

        #endregion
        #region Operators (1)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public new HouseholdAddress this[int index]
        {
            // The cast throws if a non-HouseholdAddress element was stored through the base
            // collection.
            get { return (HouseholdAddress)base[index]; }
            set { base[index] = value; }
        }

        #endregion
        /// <summary>
        /// For 0 or 1 items this returns this same instance. Otherwise it returns a new collection:
        /// type ID 1 comes first, and the rest follow in key order of AddressTypeName under the
        /// default string comparer.
        /// </summary>
        public HouseholdAddressCollection Sort()
        {
            if (this.Count > 1)
            {
                SortedList<string, HouseholdAddress> sortedList = new SortedList<string,HouseholdAddress>();
                HouseholdAddressCollection huoseholdAddresses = new HouseholdAddressCollection();
                HouseholdAddress homeAddress = null;

                foreach (HouseholdAddress address in this)
                {
                    string key = address.AddressTypeName;

                    //add the home address if not null
                    if (address.AddressTypeID == 1)
                    {
                        // Only one type-1 address is kept for the front slot. A later type-1 row
                        // replaces an earlier one and is not added to the sorted list.
                        homeAddress = address;
                    }
                    else
                    {
                        //Check to see if the key already exists (if 2 "other"'s somehow get entered into the db)
                        if (sortedList.ContainsKey(address.AddressTypeName))
                        {
                            int i = 0;
                            while (sortedList.ContainsKey(key))
                            {
                                // SortedList rejects duplicate keys, so a repeated type name gets
                                // "0" appended until it is unique. Because i is never incremented,
                                // every pass appends another "0", so three "Other" rows get the
                                // keys "Other", "Other0" and "Other00".
                                key = key + i.ToString(); //append a '0' to it
                            }
                        }

                        sortedList.Add(key, address);
                    }

                }

                foreach(KeyValuePair<string, HouseholdAddress> hAddress in sortedList)
                {
                    huoseholdAddresses.Add(hAddress.Value);
                }

                //add the home address as the first one if there is one
                if (homeAddress != null)
                {
                    // The type-1 address is inserted after the others are added, so it ends up at
                    // index 0 ahead of the name-ordered entries.
                    huoseholdAddresses.Insert(0, homeAddress);
                }

                return huoseholdAddresses;
            }

            return this;
        }
    }
}
