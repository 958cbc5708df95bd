/*
 * Holds the values that describe one person record as a plain property bag. Each private field
 * starts at a sentinel (NullUtil.IntNull, NullUtil.DateTimeNull, TriBool.Null) or at null, and
 * each public property reads or writes exactly that field, with no checks and no side effects. No
 * property reads another, so they can be set in any order, and anything left untouched keeps its
 * starting value. Several values come in pairs, a single value plus an ArrayList of values, and
 * the two halves are stored independently. Six optional child query objects hang off the record,
 * and the nested OrderByColumn class supplies fixed column-name strings.
 */
using System;
using System.Collections;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Contribution.QueryObject;
using CymeZa.Common.People.Enum;
using CymeZa.Common.People.QueryObject.Gifted;
 
namespace CymeZa.Common.People.QueryObject
{        
    /// <summary>
    /// Marking the class serializable lets a runtime formatter such as BinaryFormatter write out
    /// every field, including the ArrayLists and any child query objects that are set, so whatever
    /// is stored in those fields has to be serializable too.
    /// </summary>
    [Serializable()]
    public class IndividualQO : FTQueryObject
    {
        // Constructor
        public IndividualQO()
        {}
 
        // Member Variables
        private int _individualID = NullUtil.IntNull;
        /// <summary>
        /// Starts null rather than as an empty list, so readers must test for null before
        /// enumerating; because ArrayList is untyped, the element type is whatever the caller adds,
        /// and this class never checks it.
        /// </summary>
        private ArrayList _individualIDs = null;
        /// <summary>
        /// Paired with the string _oldIndID further down; the two are separate fields, and setting
        /// one leaves the other unchanged.
        /// </summary>
        private ArrayList _oldIndIDs = null;
        /// <summary>
        /// List form of _statusID; both may hold values at the same time, since neither property
        /// clears the other.
        /// </summary>
        private ArrayList _statusIDs = null;
        private int _statusID = NullUtil.IntNull;
        private int _statusSelectlistID = NullUtil.IntNull;
        /// <summary>
        /// Date fields start at NullUtil.DateTimeNull; to test whether a date was supplied, compare
        /// with that sentinel itself rather than with any assumed date.
        /// </summary>
        private DateTime _statusDate = NullUtil.DateTimeNull;
        /// <summary>
        /// String fields start null, and the setters store whatever they receive, so null and an
        /// empty string stay distinct values here.
        /// </summary>
        private string _statusComment = null;
        private string _prefix = null;
        private string _lastName = null;
        private string _firstName = null;
        private string _middleName = null;
        private string _formerName = null;
        private string _suffix = null;
        /// <summary>
        /// _gender and _maritalStatus are free strings with no enum or check behind them, so any
        /// text is accepted.
        /// </summary>
        private string _gender = null;
        private DateTime _dateOfBirth = NullUtil.DateTimeNull;
        private string _maritalStatus = null;
        private DateTime _firstRecord = NullUtil.DateTimeNull;
        /// <summary>
        /// _occupationID and _occupationDescription are independent; setting the ID does not fill
        /// in the description, and the reverse holds too.
        /// </summary>
        private int _occupationID = NullUtil.IntNull;
        private string _occupationDescription = null;
        private string _employer = null;
        private int _schoolID = NullUtil.IntNull;
        private int _denominationID = NullUtil.IntNull;
        private string _formerChurch = null;
        private string _goesBy = null;
        private string _defaultTagComment = null;
        private string _otherUserID = null;
        private DateTime _lastUpdate = NullUtil.DateTimeNull;
        private string _individualCode = null;
        private string _uniqueID = null;
        private string _oldIndID = null;
        /// <summary>
        /// The password fields are stored and returned unchanged; no hashing, salting or encoding
        /// happens in this class, so _passwordHash and _passwordSalt hold whatever strings the
        /// caller prepared.
        /// </summary>
        private string _passwordHash = null;
        private string _passwordSalt = null;
        private string _passwordHint = null;
        private string _passwordAnswer = null;
        private DateTime _lastMatchDate = NullUtil.DateTimeNull;
        private string _barCode = null;
        private string _memberEnvCode = null;
        private string _salutation = null;
        private string _title = null;
        /// <summary>
        /// TriBool gives _solicit and _thank a third Null state beside True and False, and both
        /// start there, so an unset flag is neither True nor False.
        /// </summary>
        private TriBool _solicit = TriBool.Null;
        private TriBool _thank = TriBool.Null;
        /// <summary>
        /// Child query objects start null; _contributionReceiptQO says so explicitly, and the five
        /// below get the same null by default because they are reference-type fields without
        /// initializers.
        /// </summary>
        private ContributionReceiptQO _contributionReceiptQO = null;
        private IndividualAttributeQO _individualAttributeQO;
        private IndividualRequirementQO _individualRequirementQO;
        private GiftedIndividualQO _giftedIndividualQO;
        private IndividualDeleteQO _individualDeleteQO;
        private IndividualImageQO _individualImageQO;
 
 
        // Public Functions
        /// <summary>
        /// Get/Set IndividualID
        /// </summary>
        public int IndividualID
        {
            // Like every property in this class, the setter stores the value as given with no
            // range check, so zero, negatives and the NullUtil.IntNull sentinel itself are all
            // accepted.
            get { return this._individualID; }
            set { this._individualID = value; }
        }
        /// <summary>
        /// Get/Set IndividualIDs
        /// </summary>
        public ArrayList IndividualIDs
        {
            // The setter keeps the caller's ArrayList reference, not a copy, so adding to or
            // clearing that list later changes what this property returns.
            get { return this._individualIDs; }
            set { this._individualIDs = value; }
        }
        /// <summary>
        /// Get/set OldIndIDs
        /// </summary>
        public ArrayList OldIndIDs
        {
           get { return this._oldIndIDs; }
           set { this._oldIndIDs = value; }
        }
        /// <summary>
        /// Get/Set StatusID
        /// </summary>
        public int StatusID
        {
            get { return this._statusID; }
            set { this._statusID = value; }
        }
        /// <summary>
        /// Has no summary comment but behaves like IndividualIDs: the getter returns the stored
        /// reference, which is null until set.
        /// </summary>
        public ArrayList StatusIDs
        {
            get { return this._statusIDs; }
            set { this._statusIDs = value; }
        }
        /// <summary>
        /// Get/Set StatusSelectlistID
        /// </summary>
        public int StatusSelectlistID
        {
            get { return this._statusSelectlistID; }
            set { this._statusSelectlistID = value; }
        }
        /// <summary>
        /// Get/Set StatusDate
        /// </summary>
        public DateTime StatusDate
        {
            get { return this._statusDate; }
            set { this._statusDate = value; }
        }
        /// <summary>
        /// Get/Set StatusComment
        /// </summary>
        public string StatusComment
        {
            get { return this._statusComment; }
            set { this._statusComment = value; }
        }
        /// <summary>
        /// Get/Set Prefix
        /// </summary>
        public string Prefix
        {
            get { return this._prefix; }
            set { this._prefix = value; }
        }
        /// <summary>
        /// Get/Set LastName
        /// </summary>
        public string LastName
        {
            get { return this._lastName; }
            set { this._lastName = value; }
        }
        /// <summary>
        /// Get/Set FirstName
        /// </summary>
        public string FirstName
        {
            get { return this._firstName; }
            set { this._firstName = value; }
        }
        /// <summary>
        /// Get/Set MiddleName
        /// </summary>
        public string MiddleName
        {
            get { return this._middleName; }
            set { this._middleName = value; }
        }
        /// <summary>
        /// Get/Set FormerName
        /// </summary>
        public string FormerName
        {
            get { return this._formerName; }
            set { this._formerName = value; }
        }
        /// <summary>
        /// Get/Set Suffix
        /// </summary>
        public string Suffix
        {
            get { return this._suffix; }
            set { this._suffix = value; }
        }
        /// <summary>
        /// Get/Set Gender
        /// </summary>
        public string Gender
        {
            get { return this._gender; }
            set { this._gender = value; }
        }
        /// <summary>
        /// Get/Set DateOfBirth
        /// </summary>
        public DateTime DateOfBirth
        {
            get { return this._dateOfBirth; }
            // No check against the current date or against FirstRecord; any DateTime is stored as
            // given.
            set { this._dateOfBirth = value; }
        }
        /// <summary>
        /// Get/Set MaritalStatus
        /// </summary>
        public string MaritalStatus
        {
            get { return this._maritalStatus; }
            set { this._maritalStatus = value; }
        }
        /// <summary>
        /// Get/Set FirstRecord
        /// </summary>
        public DateTime FirstRecord
        {
            get { return this._firstRecord; }
            set { this._firstRecord = value; }
        }
        /// <summary>
        /// Get/Set OccupationID
        /// </summary>
        public int OccupationID
        {
            get { return this._occupationID; }
            set { this._occupationID = value; }
        }
        /// <summary>
        /// Get/Set OccupationDescription
        /// </summary>
        public string OccupationDescription
        {
            get { return this._occupationDescription; }
            set { this._occupationDescription = value; }
        }
        /// <summary>
        /// Get/Set Employer
        /// </summary>
        public string Employer
        {
            get { return this._employer; }
            set { this._employer = value; }
        }
        /// <summary>
        /// Get/Set SchoolID
        /// </summary>
        public int SchoolID
        {
            get { return this._schoolID; }
            set { this._schoolID = value; }
        }
        /// <summary>
        /// Get/Set DenominationID
        /// </summary>
        public int DenominationID
        {
            get { return this._denominationID; }
            set { this._denominationID = value; }
        }
        /// <summary>
        /// Get/Set FormerChurch
        /// </summary>
        public string FormerChurch
        {
            get { return this._formerChurch; }
            set { this._formerChurch = value; }
        }
        /// <summary>
        /// Get/Set GoesBy
        /// </summary>
        public string GoesBy
        {
            get { return this._goesBy; }
            set { this._goesBy = value; }
        }
        /// <summary>
        /// Get/Set DefaultTagComment
        /// </summary>
        public string DefaultTagComment
        {
            get { return this._defaultTagComment; }
            set { this._defaultTagComment = value; }
        }
        /// <summary>
        /// Get/Set OtherUserID
        /// </summary>
        public string OtherUserID
        {
            get { return this._otherUserID; }
            set { this._otherUserID = value; }
        }
        /// <summary>
        /// Get/Set LastUpdate
        /// </summary>
        public DateTime LastUpdate
        {
            get { return this._lastUpdate; }
            set { this._lastUpdate = value; }
        }
        /// <summary>
        /// Get/Set IndividualCode
        /// </summary>
        public string IndividualCode
        {
            get { return this._individualCode; }
            set { this._individualCode = value; }
        }
        /// <summary>
        /// Get/Set UniqueID
        /// </summary>
        public string UniqueID
        {
            get { return this._uniqueID; }
            set { this._uniqueID = value; }
        }
        /// <summary>
        /// Get/Set OldIndID
        /// </summary>
        public string OldIndID
        {
            get { return this._oldIndID; }
            set { this._oldIndID = value; }
        }
        /// <summary>
        /// Get/Set PasswordHash
        /// </summary>
        public string PasswordHash
        {
            get { return this._passwordHash; }
            // Same pass-through as the other string properties; reading PasswordHash returns
            // exactly the string last assigned, or null.
            set { this._passwordHash = value; }
        }
        /// <summary>
        /// Get/Set PasswordSalt
        /// </summary>
        public string PasswordSalt
        {
            get { return this._passwordSalt; }
            set { this._passwordSalt = value; }
        }
        /// <summary>
        /// Get/Set PasswordHint
        /// </summary>
        public string PasswordHint
        {
            get { return this._passwordHint; }
            set { this._passwordHint = value; }
        }
        /// <summary>
        /// Get/Set PasswordAnswer
        /// </summary>
        public string PasswordAnswer
        {
            get { return this._passwordAnswer; }
            set { this._passwordAnswer = value; }
        }
        /// <summary>
        /// Get/Set LastMatchDate
        /// </summary>
        public DateTime LastMatchDate
        {
            get { return this._lastMatchDate; }
            set { this._lastMatchDate = value; }
        }
        /// <summary>
        /// Get/Set BarCode
        /// </summary>
        public string BarCode
        {
            get { return this._barCode; }
            set { this._barCode = value; }
        }
        /// <summary>
        /// Get/Set MemberEnvCode
        /// </summary>
        public string MemberEnvCode
        {
            get { return this._memberEnvCode; }
            set { this._memberEnvCode = value; }
        }
        /// <summary>
        /// Get/Set Salutation
        /// </summary>
        public string Salutation
        {
            get { return this._salutation; }
            set { this._salutation = value; }
        }
        /// <summary>
        /// Get/Set Title
        /// </summary>
        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }
        /// <summary>
        /// Get/Set Solicit
        /// </summary>
        public TriBool Solicit
        {
            // Returns TriBool.Null until assigned, so code reading it should test for True and
            // False explicitly instead of treating every non-True value as False.
            get { return this._solicit; }
            set { this._solicit = value; }
        }
        /// <summary>
        /// Get/Set Thank
        /// </summary>
        public TriBool Thank
        {
            get { return this._thank; }
            set { this._thank = value; }
        }
        /// <summary>
        /// The child query object properties do no lazy creation: the getter returns null until a
        /// setter has run, so a caller must assign an instance before setting anything on it.
        /// </summary>
        public ContributionReceiptQO ContributionReceiptQO
        {
            get { return _contributionReceiptQO; }
            set { _contributionReceiptQO = value; }
        }
        public IndividualAttributeQO IndividualAttributeQO
        {
            get { return _individualAttributeQO; }
            set { _individualAttributeQO = value; }
        }
        public IndividualRequirementQO IndividualRequirementQO
        {
            get { return _individualRequirementQO; }
            set { _individualRequirementQO = value; }
        }
        public GiftedIndividualQO GiftedIndividualQO
        {
            get { return _giftedIndividualQO; }
            set { _giftedIndividualQO = value; }
        }
        public IndividualDeleteQO IndividualDeleteQO
        {
            get { return _individualDeleteQO; }
            set { _individualDeleteQO = value; }
        }

        public IndividualImageQO IndividualImageQO
        {
            get { return _individualImageQO; }
            set { _individualImageQO = value; }
        }

        /// <summary>
        /// Column names are public const strings, which the compiler copies into each assembly that
        /// uses them, so changing a value here requires those callers to be rebuilt; the class only
        /// supplies names and applies no ordering itself.
        /// </summary>
        public class OrderByColumn
        {
            /// <summary>
            /// Each constant is a fixed lower-case string read by name; for example,
            /// IndividualQO.OrderByColumn.LastName yields "last_name".
            /// </summary>
            public const string FirstName = "first_name";
            public const string GoesBy = "goes_by";
            public const string LastName = "last_name";
        }   
    }
}
