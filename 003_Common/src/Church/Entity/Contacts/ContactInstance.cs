/*
 * Carries one recorded contact: its type, the household and individual it concerns, the user tied
 * to it, when it happened and related activity, volunteer and registration IDs. It can be built
 * empty and filled through properties. It can also be built from an IDataReader, whose current row
 * Populate copies into most of the fields. Display names for the type, household, individual and
 * user are stored next to their IDs, so one row carries both.
 */
#region

using System;
using System.Data;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Contacts
{
    [Serializable]
    public class ContactInstance : FTEntity
    {
        #region Constructors

        public ContactInstance()
        {
        }

        /// <summary>
        /// Copies the reader's current row at once; the caller must already have positioned the
        /// reader on a row, for example by calling Read, since Populate does not advance it.
        /// </summary>
        public ContactInstance(IDataReader dr)
        {
            Populate(dr);
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Every integer ID here starts at Int32.MinValue, so an instance that was never populated
        /// can be told apart from one whose ID is 0.
        /// </summary>
        private int _contactInstanceID = Int32.MinValue;
        private int _contactTypeID = Int32.MinValue;
        private string _contactTypeName;
        private int _householdID = Int32.MinValue;
        private string _householdName;
        private int _individualID = Int32.MinValue;
        private string _individualFirstName;
        private string _individualMiddleName;
        private string _individualGoesByName;
        private string _individualLastName;
        private string _individualSuffix;
        private int _userID = Int32.MinValue;
        private string _userLastName;
        private string _userFirstName;
        private string _userMiddleName;
        private string _userGoesByName;
        /// <summary>
        /// Defaults to NullUtil.DateTimeNull instead of a real date until it is set or populated.
        /// </summary>
        private DateTime _contactDatetime = NullUtil.DateTimeNull;
        private byte[] _contactImage = null;
        private string _note = null;
        private int _activityInstanceID = Int32.MinValue;
        private int _volunteerID = Int32.MinValue;
        private int _registrationInstanceID = Int32.MinValue;
        private int _oldConInstID = Int32.MinValue;
        /// <summary>
        /// Left null rather than created empty, and Populate never fills it, so callers of
        /// ContactInstanceItems must check for null before use.
        /// </summary>
        private ContactInstanceItemCollection _contactInstanceCollection = null;

        #endregion

        #region Properties

        public int ContactInstanceID
        {
            get { return _contactInstanceID; }
            set { _contactInstanceID = value; }
        }

        public int ContactTypeID
        {
            get { return _contactTypeID; }
            set { _contactTypeID = value; }
        }

        public string ContactTypeName
        {
            get { return _contactTypeName; }
            set { _contactTypeName = value; }
        }

        public int HouseholdID
        {
            get { return _householdID; }
            set { _householdID = value; }
        }

        public string HouseholdName
        {
            get { return _householdName; }
            set { _householdName = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public string IndividualFirstName
        {
            get { return _individualFirstName; }
            set { _individualFirstName = value; }
        }

        public string IndividualMiddleName
        {
            get { return _individualMiddleName; }
            set { _individualMiddleName = value; }
        }

        public string IndividualGoesByName
        {
            get { return _individualGoesByName; }
            set { _individualGoesByName = value; }
        }

        public string IndividualLastName
        {
            get { return _individualLastName; }
            set { _individualLastName = value; }
        }

        public string IndividualSuffix
        {
            get { return _individualSuffix; }
            set { _individualSuffix = value; }
        }

        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        public string UserLastName
        {
            get { return _userLastName; }
            set { _userLastName = value; }
        }

        public string UserFirstName
        {
            get { return _userFirstName; }
            set { _userFirstName = value; }
        }

        public string UserMiddleName
        {
            get { return _userMiddleName; }
            set { _userMiddleName = value; }
        }

        public string UserGoesByName
        {
            get { return _userGoesByName; }
            set { _userGoesByName = value; }
        }

        public DateTime ContactDatetime
        {
            get { return _contactDatetime; }
            set { _contactDatetime = value; }
        }

        public byte[] ContactImage
        {
            get { return _contactImage; }
            set { _contactImage = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public int ActivityInstanceID
        {
            get { return _activityInstanceID; }
            set { _activityInstanceID = value; }
        }

        public int VolunteerID
        {
            get { return _volunteerID; }
            set { _volunteerID = value; }
        }

        public int RegistrationInstanceID
        {
            get { return _registrationInstanceID; }
            set { _registrationInstanceID = value; }
        }

        public int OldConInstID
        {
            get { return _oldConInstID; }
            set { _oldConInstID = value; }
        }

        public ContactInstanceItemCollection ContactInstanceItems
        {
            get { return _contactInstanceCollection; }
            set { _contactInstanceCollection = value; }
        }

        #endregion

        /// <summary>
        /// Reads each column by name through ConvertUtil, which converts the raw reader values to
        /// the property types, then assigns them and returns this. The query feeding it must return
        /// every column named below.
        /// </summary>
        public ContactInstance Populate(IDataReader dr)
        {
            ContactInstanceID = ConvertUtil.ConvertToInt32(dr["CONTACT_INSTANCE_ID"]);
            // ChurchID is not declared in this class; it is set on the inherited FTEntity state
            // from the same row.
            ChurchID = ConvertUtil.ConvertToInt32(dr["CHURCH_ID"]);
            ContactTypeID = ConvertUtil.ConvertToInt32(dr["CONTACT_TYPE_ID"]);
            ContactTypeName = ConvertUtil.ConvertToString(dr["CONTACT_TYPE_NAME"]);
            HouseholdID = ConvertUtil.ConvertToInt32(dr["HOUSEHOLD_ID"]);
            HouseholdName = ConvertUtil.ConvertToString(dr["HOUSEHOLD_NAME"]);
            IndividualID = ConvertUtil.ConvertToInt32(dr["INDIVIDUAL_ID"]);
            // Individual names come from the unprefixed FIRST_NAME, MIDDLE_NAME, LAST_NAME,
            // GOES_BY and SUFFIX columns, while user names use the USER_ prefix, so the result set
            // must keep the two sets apart.
            IndividualFirstName = ConvertUtil.ConvertToString(dr["FIRST_NAME"]);
            IndividualMiddleName = ConvertUtil.ConvertToString(dr["MIDDLE_NAME"]);
            IndividualLastName = ConvertUtil.ConvertToString(dr["LAST_NAME"]);
            IndividualGoesByName = ConvertUtil.ConvertToString(dr["GOES_BY"]);
            IndividualSuffix = ConvertUtil.ConvertToString(dr["SUFFIX"]);
            UserID = ConvertUtil.ConvertToInt32(dr["USER_ID"]);
            UserFirstName = ConvertUtil.ConvertToString(dr["USER_FIRST_NAME"]);
            UserMiddleName = ConvertUtil.ConvertToString(dr["USER_MIDDLE_NAME"]);
            UserLastName = ConvertUtil.ConvertToString(dr["USER_LAST_NAME"]);
            UserGoesByName = ConvertUtil.ConvertToString(dr["USER_GOES_BY"]);
            ContactDatetime = ConvertUtil.ConvertToDateTime(dr["CONTACT_DATETIME"]);
            // This is the last column read. VolunteerID, RegistrationInstanceID, OldConInstID,
            // Note, ContactImage and ContactInstanceItems are not taken from the row. They keep
            // whatever they held before, which for a fresh instance are their defaults.
            ActivityInstanceID = ConvertUtil.ConvertToInt32(dr["ACTIVITY_INSTANCE_ID"]);

            // Returning the same instance lets a caller write new ContactInstance().Populate(dr),
            // or refresh an existing object, in one expression.
            return this;
        }
    }
}
