namespace CymeZa.Common.People.Entity
{
    using System;
    using System.Reflection;
    using System.Xml.Serialization;

    using CymeZa.Common.Entity;
    using CymeZa.Common.People.Enum;
    using CymeZa.Common.Util;

    /// <summary>
    /// [Client] Communication Entity
    /// </summary>
    [Serializable]
    public class HouseholdCommunication : FTSecurableEntity, ISecurable
    {
        #region Fields (29)

        /// <summary>
        /// Int32.MinValue marks an ID as not set. GetGeneralType skips the enum lookup while
        /// _communicationTypeID still holds it.
        /// </summary>
        private int _communicationID = int.MinValue;
        private int _householdID = int.MinValue;
        private int _individualID = int.MinValue;
        private int _communicationTypeID = int.MinValue;
        private string _communicationValue;
        private string _communicationTypeName;
        private DateTime _lastUpdate = NullUtil.DateTimeNull;
        private string _generalType = null;
        private bool _listed;
        private string _mask = null;
        private string _communicationComment = null;
        private int _validationStatusID;
        private DateTime _dateLastValidated = NullUtil.DateTimeNull;
        private bool? _isPreferred;
        private int? _carrierTypeID;
        private string _extendedGeneralType = null;
        private string _lastFourPhone;
        private string _searchCommunicationValue = string.Empty;
        private int _householdCommunicationDeleteID = int.MinValue;

        #endregion

        #region Constructors (1)

        /// <summary>
        /// Default constructor.
        /// </summary>
        public HouseholdCommunication() { }
        #endregion

        #region Properties (27)

        /// <summary>
        /// Auto increment primary key.
        /// </summary>
        public int CommunicationID
        {
            get { return _communicationID; }
            set { _communicationID = value; }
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
        public int CommunicationTypeID
        {
            get { return _communicationTypeID; }
            set 
            { 
                _communicationTypeID = value;
                // Setting the type ID also refreshes ExtendedGeneralType. GeneralType is not
                // refreshed here: once read, it keeps its cached value until it is assigned again.
                ExtendedGeneralType = ApiCommunicationTypeList.GetGeneralType(value);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        public string CommunicationTypeName
        {
            get { return _communicationTypeName; }
            set { _communicationTypeName = value; }
        }
        /// <summary>
        /// The actual value that makes up the communication.
        /// </summary>
        public string CommunicationValue
        {
            get { return _communicationValue; }
            set { _communicationValue = value; }
        }
        /// <summary>
        /// Determines the basic type of communication. 
        /// Examples: T(elephone), W(eb), E(mail)
        /// </summary>
        public string GeneralType
        {
            get { 
                // The lookup runs once and its result is kept. An unknown type gives an empty
                // string rather than null, so that result is cached too.
                if( _generalType == null ) {
                    _generalType = GetGeneralType();
                } 
                return _generalType; 
            }
            set { _generalType = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string ExtendedGeneralType
        {
            get { return _extendedGeneralType; }
            set { _extendedGeneralType = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        public bool Listed
        {
            get { return _listed; }
            set { _listed = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime LastUpdate
        {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }

        /// <summary>
        /// Gets the last four digits of this communication IF the communication is a phone number.
        /// </summary>
        public string LastFourPhone
        {
            get
            {
                // Only mobile and work phone types recompute the value, and they do it on every
                // read, replacing anything stored through the setter. For example, "555-1234"
                // gives "1234", and "12" is returned whole. Other types return the stored field
                // unchanged.
                if ((CommunicationTypeID == (int)People.Enum.CommunicationType.MobilePhone) || (CommunicationTypeID == (int)People.Enum.CommunicationType.WorkPhone))
                {
                    if (_communicationValue.Length >= 4)
                    {
                        _lastFourPhone = _communicationValue.Substring(_communicationValue.Length - 4);
                    }
                    else
                    {
                        _lastFourPhone = _communicationValue;
                    }
                }
                return _lastFourPhone;
            }
            set { _lastFourPhone = value; }
        }

        /// <summary>
        /// For phone numbers, returns the phone number with only numbers in it.
        /// For web addresses, returns the web address.
        /// For emails, returns the email address.
        /// 
        /// </summary>
        public string SearchCommunicationValue
        {
            get
            {
                string communicationNumbers = string.Empty;
                // The getter always derives the value and never returns what the setter stored.
                // For phones only numeric characters are kept, so "(555) 123-4567" gives
                // "5551234567". char.IsNumber also accepts non-ASCII numeric characters.
                if (IsPhone())
                {
                    char[] charPhoneNumber = _communicationValue.ToCharArray();
                    foreach (char c in charPhoneNumber)
                        if (char.IsNumber(c)) communicationNumbers += c.ToString();
                }
                else
                {
                    communicationNumbers = _communicationValue;
                }
                return communicationNumbers;
            }
            set { _searchCommunicationValue = value; }
        }

        /// <summary>
        /// Input mask used during editing (not persistent).
        /// </summary>
        public string Mask
        {
            get { return _mask; }
            set { _mask = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string CommunicationComment
        {
            get { return _communicationComment; }
            set { _communicationComment = value; }
        }

        /// <summary>
        /// This field is an int and is an indicator that says if this communication
        /// value has been validated.
        /// </summary>
        public int ValidationStatusID
        {
            get { return _validationStatusID; }
            set { _validationStatusID = value; }
        }

        /// <summary>
        /// The date that this communication value was lasted validated (if applicable).
        /// </summary>
        public DateTime DateLastValidated
        {
            get { return _dateLastValidated; }
            set { _dateLastValidated = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool? IsPreferred
        {
            get { return _isPreferred; }
            set { _isPreferred = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        public int? CarrierTypeID
        {
            get { return _carrierTypeID; }
            set { _carrierTypeID = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public int DataResourceID
        {
            get { return _communicationTypeID; }
        }

        /// <summary>
        /// 
        /// </summary>
        public int HouseholdCommunicationDeleteID
        {
            get { return _householdCommunicationDeleteID; }
            set { _householdCommunicationDeleteID = value; }
        }

        #endregion

        #region Methods (5)

        // Public Methods (5) 

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool IsEmail()
        {
            // The comparison ignores case. When the type has no MetaData tag, GeneralType is empty
            // and all four Is* checks return false.
            return (GeneralType.ToUpper() == "E");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool IsWeb()
        {
            return (GeneralType.ToUpper() == "W");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool IsPhone()
        {
            return (GeneralType.ToUpper() == "T");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool IsSocial()
        {
            return (GeneralType.ToUpper() == "S");
        }


        #region Private Methods (1)

        /// <summary>
        /// Looks up the general type based on the communication type ID.
        /// First checks to see if the communication ID is a valid value
        /// in the Enum parser then tries to parse the CommunicationType enum
        /// and look for a valid MetaData tag containing the same information.
        /// </summary>
        /// <returns></returns>
        private string GetGeneralType()
        {
            string MetaTag = string.Empty;
            if (_communicationTypeID > int.MinValue)
            {
                // Casting an int that is not defined in the enum still succeeds. Its ToString is
                // then the number itself, GetField returns null, and the result stays empty.
                People.Enum.CommunicationType commType = (People.Enum.CommunicationType)_communicationTypeID;
                FieldInfo field = commType.GetType().GetField(commType.ToString());
                if (field != null)
                {
                    // Only the first MetaData attribute on the enum field is used.
                    var attribs = (MetaData[])field.GetCustomAttributes(typeof(MetaData), false);
                    if (attribs.Length > 0)
                    {
                        if (attribs[0].Value != null)
                        {
                            MetaTag = attribs[0].Value;
                        }
                    }
                }
            }
            return MetaTag;
        }

        #endregion

        /// <summary>
        /// This method is used to determine if a household's communication has changed
        /// in order to decide if we neeed to re-verify the communication
        /// </summary>
        /// <param name="communication">Current household communication.</param>
        /// <returns>True if something has changed, False if not</returns>
        public bool HasChanged(HouseholdCommunication communication)
        {
            // Value, type and Listed are compared with ordinal, case-sensitive string and value
            // equality. Any difference means the communication needs re-verifying.
            if (this.CommunicationValue != communication.CommunicationValue) return true;
            if (this.CommunicationTypeID != communication.CommunicationTypeID) return true;
            if (this.Listed != communication.Listed) return true;
            // A null comment and an empty comment count as equal, so switching between them is not
            // a change.
            if (String.IsNullOrEmpty(this.CommunicationComment) && String.IsNullOrEmpty(communication.CommunicationComment))
            {
                return false;
            }

            if (Convert.ToString(this.CommunicationComment) != communication.CommunicationComment)
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
