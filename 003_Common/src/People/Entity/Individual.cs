/*
 * Holds the shared state of a person record: identity and status IDs, name parts, demographic,
 * occupation, school and church fields, login-related strings and several flags, plus views
 * computed from them. Most properties just store and return a field. The name-part getters trim
 * their value and turn null into an empty string, and CasualName and hCardFormattedFullName are
 * built on those getters. ParseUniqueID and FormatUniqueIDForDisplay decrypt an encrypted unique
 * ID and pass it to one private nine-digit parser. The age helpers convert the current server time
 * into a local zone before handing the calculation to PeopleUtil.
 */
using System;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity
{
	using Enum = CymeZa.Common.Enum;
	/// <summary>
	/// The class is abstract, so only derived types are created. Because it is [Serializable],
	/// every field not marked [NonSerialized] must be serializable too, including _myLastActivity.
	/// </summary>
	[Serializable]
	public abstract class Individual : FTEntity, IIndividual
	{
        /// <summary>
        /// The image is left out of two kinds of serialization. [XmlIgnore] keeps XML serialization
        /// from touching it, and the backing field is [NonSerialized], which keeps binary
        /// serialization from touching it. After a round trip through either, the image comes back
        /// null.
        /// </summary>
        [XmlIgnore]
        public IndividualImage IndividualImage
        {
            get
            {
                return _individualImage;
            }
            set
            {
                // The image is given this entity's ChurchID at the moment it is assigned. Set
                // ChurchID first if the image should carry it. Assigning null is allowed and skips
                // the copy.
                this._individualImage = value;
                if (_individualImage != null)
                    this._individualImage.ChurchID = this.ChurchID;
            }
        }

        # region Private Members

        [NonSerialized]
        IndividualImage _individualImage = null;
        /// <summary>
        /// This field has no [NonSerialized] mark, so unlike the image it is serialized along with
        /// the entity.
        /// </summary>
        LastActivity _myLastActivity = null;

        /// <summary>
        /// IDs start at Int32.MinValue and dates at NullUtil.DateTimeNull, not at 0 or
        /// default(DateTime). This lets an entity that has not been filled in be told apart from
        /// one that really holds 0.
        /// </summary>
        int    _individualID              = Int32.MinValue;
		int    _masterIndividualID        = Int32.MinValue;
		int    _statusID                  = Int32.MinValue;
        int    _statusGroupID             = Int32.MinValue;
        int    _statusSelectlistID        = Int32.MinValue;
        string _statusName                = null;
        string _statusSelectListName      = null;
        DateTime _statusDate               = Common.Util.NullUtil.DateTimeNull;
		string _statusComment             = null;
		string _prefix                    = null;
		string _lastName                  = null;
		string _firstName                 = null;
        string _middleName                = null;
		string _formerName                = null;
        string _suffix                    = null;
        string _gender                    = null;
		DateTime _dateOfBirth              = Common.Util.NullUtil.DateTimeNull;
        string _name                      = null;
        string _maritalStatus             = null;
        DateTime _firstRecord              = Common.Util.NullUtil.DateTimeNull;
        int    _occupationID              = Int32.MinValue;
        string _occupationDescription     = null;
        string _occupationName            = null;
        string _employer                  = null;
        int    _schoolID                  = Int32.MinValue;
        /// <summary>
        /// These two strings start as String.Empty, while the other strings start as null. So
        /// SchoolName and DenominationName return "" until they are assigned.
        /// </summary>
        string _schoolName                = String.Empty;
        int    _denominationID            = Int32.MinValue;
        string _denominationString        = String.Empty;
        string _formerChurch              = null;
		string _goesBy                    = null;
		string _defaultTagComment         = null;
		string _otherUserID               = null;
		DateTime _lastUpdate               = Common.Util.NullUtil.DateTimeNull;
        string _individualCode            = null;
        string _uniqueID                  = null;
        string _oldIndID                  = null;

        string _passwordHash              = null;
        string _passwordSalt              = null;
        string _passwordHint              = null;
        string _passwordAnswer            = null;
        DateTime _lastMatchDate             = Common.Util.NullUtil.DateTimeNull;
        string _barCode                   = null;
        string _memberEnvCode             = null;

        Enum.TriBool _canAddIndividualInWebLink = Enum.TriBool.Null;
        int    _individualImageID         = Int32.MinValue;

        #endregion

        public Individual()
        {
            
        }

		#region Accessors and Mutators

		public int IndividualID
		{ 
			get { return _individualID; }
			set { _individualID = value; }
		}

        public int MasterIndividualID
        {
            get { return _masterIndividualID; }
            set { _masterIndividualID = value; }
        }

		/// <summary>
		/// The value is computed on every read: the decimal text of IndividualID is encrypted with
		/// the ICode value type. It is "" when NullUtil.IsNull reports the ID as unset. The setter
		/// throws away what it is given, so after deserialization ICode is recomputed from
		/// IndividualID rather than restored.
		/// </summary>
		public string ICode
		{
			get
			{
				string iCode = string.Empty;
				if(!Common.Util.NullUtil.IsNull(_individualID))
				{
					iCode = Common.Util.EncryptionUtil.EncryptValue(_individualID.ToString(), Common.Enum.EncryptionValueType.ICode);
				}
				return iCode;
			}
			set
			{
			}
		}


		public int StatusID
		{
			get { return _statusID; }
			set { _statusID = value; }
		}

        public int StatusGroupID
        {
            get { return _statusGroupID; }
            set { _statusGroupID = value; }
        }
        public string StatusName
        {
            get
            {
                return _statusName;
            }

            set
            {
                _statusName = value;
            }
        }
        public string StatusSelectListName
        {
            get
            {
                return _statusSelectListName;
            }

            set
            {
                _statusSelectListName = value;
            }
        }
        
		public int StatusSelectlistID
		{
			get { return _statusSelectlistID; }
			set { _statusSelectlistID = value; }
		}
        public DateTime StatusDate
		{
			get { return _statusDate; }
			set { _statusDate = value; }
		}

		public string StatusComment
		{
			get { return _statusComment; }
			set { _statusComment = value; }
		}

        public string Prefix
        {
			// This getter, like the other name-part getters, turns null into "" and trims
			// surrounding whitespace. The field itself keeps the value exactly as assigned.
			// Callers can compare the result with "" and never receive null.
			get { return (_prefix == null) ? "" : _prefix.Trim(); }
			set	{ _prefix = value; }
		}

        /// <summary>
        /// The IsRequired attribute carries the message for a missing last name. The property
        /// itself accepts any value, including null and "".
        /// </summary>
        [Foundation.Common.Attribute.Validation.IsRequired("Last name is a required field.")]
        public string LastName
		{
			get { return (_lastName == null) ? "" : _lastName.Trim(); }
			set	{ _lastName = value; }
		}

        [Foundation.Common.Attribute.Validation.IsRequired("First name is a required field.")]
        public string FirstName
		{
			get { return (_firstName == null) ? "" : _firstName.Trim(); }
			set	{ _firstName = value; }
		}

        public string MiddleName
        {
			get { return (_middleName == null) ? "" : _middleName.Trim(); }
			set	{ _middleName = value; }
        }

        /// <summary>
        /// The initial is taken from the stored field, not from the trimmed MiddleName getter. It
        /// is the first stored character, upper-cased: "james" gives "J". When NullUtil.IsNull
        /// treats the field as unset, the result is null rather than "".
        /// </summary>
        public string MiddleIntial
        {
            get
            {
                if (!Common.Util.NullUtil.IsNull(_middleName))
                {
                    return _middleName.Substring(0, 1).ToUpper();
                }
                else
                {
                    return null;
                }
            }
        }

        public string FormerName
        {
			get { return (_formerName == null) ? "" : _formerName.Trim(); }
			set	{ _formerName = value; }
		}

        public string Suffix
        {
			get { return (_suffix == null) ? "" : _suffix.Trim(); }
			set	{ _suffix = value; }
		}

        public string Gender
        {
			get { return _gender; }
			set	{ _gender = value; }
		}

        public DateTime DateOfBirth
        {
			get { return _dateOfBirth; }
			set	{ _dateOfBirth = value; }
		}

        public string MaritalStatus
        {
			get { return _maritalStatus; }
			set	{ _maritalStatus = value; }
		}
        public DateTime FirstRecord
        {
			get { return _firstRecord; }
			set	{ _firstRecord = value; }
		}

        public int OccupationID
        {
			get { return _occupationID; }
			set	{ _occupationID = value; }
		}
        public string OccupationDescription
        {
            get { return _occupationDescription; }
            set { _occupationDescription = value; }
        }
        public string OccupationName
        {
            get { return _occupationName; }
            set { _occupationName = value; }
        }

        public string Employer
        {
			get { return _employer; }
			set	{ _employer = value; }
		}

        public int SchoolID
        {
			get { return _schoolID; }
			set	{ _schoolID = value; }
		}

        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        public int DenominationID
        {
			get { return _denominationID; }
			set	{ _denominationID = value; }
		}
        public string DenominationName
        {
            get { return _denominationString; }
            set { _denominationString = value; }
        }



        public string FormerChurch
        {
			get { return _formerChurch; }
			set	{ _formerChurch = value; }
		}

        public string GoesBy
		{
			get { return (_goesBy == null) ? "" : _goesBy.Trim(); }
			set	{ _goesBy = value; }
		}

        /// <summary>
        /// GoesBy is used first, then FirstName, and otherwise "". Both values come through their
        /// trimming getters. For example, a GoesBy of " Bob " gives "Bob" and wins over a FirstName
        /// of "Robert". The result is never null.
        /// </summary>
        public string CasualName
        {
            get
            {
                string casualName = string.Empty;
                if (!Common.Util.NullUtil.IsNull(this.GoesBy))
                {
                    casualName = this.GoesBy;
                }
                else
                {
                    if (!Common.Util.NullUtil.IsNull(this.FirstName))
                    {
                        casualName = this.FirstName;
                    }
                }
                return casualName;
            }
        }

	    /// <summary>
	    /// Name is stored on its own and is not computed from the name parts, so it can differ from
	    /// FullName.
	    /// </summary>
	    public string Name
	    {
	        get { return _name;}
            set { _name = value; }
	    }

        public string DefaultTagComment
		{
			get { return _defaultTagComment; }
			set	{ _defaultTagComment = value; }
		}

        public string OtherUserID
		{
			get { return _otherUserID; }
			set	{ _otherUserID = value; }
		}
        public DateTime LastUpdate
		{
			get { return _lastUpdate; }
			set	{ _lastUpdate = value; }
		}

        public string LastUpdatedByUserName { get; set; }

        public string IndividualCode
        {
            get { return _individualCode; }
            set { _individualCode = value; }
        }

        public string UniqueID
        {
            get { return _uniqueID; }
            set { _uniqueID = value; }
        }

        public string OldIndID
        {
            get { return _oldIndID; }
            set { _oldIndID = value; }
        }
        

        public string PasswordHash
        {
            get { return _passwordHash; }
            set { _passwordHash = value; }
        }

        public string PasswordSalt
        {
            get { return _passwordSalt; }
            set { _passwordSalt = value; }
        }
        public string PasswordHint
        {
            get { return _passwordHint; }
            set { _passwordHint = value; }
        }
        public string PasswordAnswer
        {
            get { return _passwordAnswer; }
            set { _passwordAnswer = value; }
        }
        public DateTime LastMatchDate
        {
            get { return _lastMatchDate; }
            set { _lastMatchDate = value; }
        }
        public string BarCode
        {
            get { return _barCode; }
            set { _barCode = value; }
        }

        public string MemberEnvCode
        {
            get { return _memberEnvCode; }
            set { _memberEnvCode = value; }
        }

        #endregion


        private string _salutation                  = null;
        public string Salutation
        {
            get{ return _salutation;}
            set{ _salutation = value;}
        }

        private string _title                     = null;
        public string Title
        {
            get{ return _title;}
            set{ _title = value;}
        }

        /// <summary>
        /// Solicit and Thank, like CanAddIndividualInWebLink, start at TriBool.Null until they are
        /// set.
        /// </summary>
        private Enum.TriBool _solicit = Enum.TriBool.Null;
        public Enum.TriBool Solicit
        {
            get{ return _solicit;}
            set{ _solicit = value;}
        }

        private Enum.TriBool _thank = Enum.TriBool.Null;
        public Enum.TriBool Thank
        {
            get{ return _thank;}
            set{ _thank = value;}
        }

        /// <summary>
        /// PeopleUtil builds this on every read, so nothing is cached and a change to a name part
        /// shows up at once.
        /// </summary>
        public string FullName
        {
            get
            {
                return Util.PeopleUtil.GetFullName((IIndividual)this);
            }
        }

        public string FullNameLastNameFirst
        {
            get
            {
                return Util.PeopleUtil.GetFullNameLastNameFirst(this);
            }
        }

        /// <summary>
        /// Age is computed on each read from the stored birth date and the base entity's
        /// CurrentLocalTime, so it changes when a birthday passes.
        /// </summary>
        public int Age
        {
            get
            {
                return Common.Util.PeopleUtil.GetAgeByDate(this._dateOfBirth, this.CurrentLocalTime);
            }
        }

        /// <summary>
        /// This ID is stored separately from the IndividualImage object. Setting one does not
        /// change the other.
        /// </summary>
        public int IndividualImageID
        {
            get { return _individualImageID; }
            set { _individualImageID = value; }
        }

        public Enum.TriBool CanAddIndividualInWebLink
        {
            get { return _canAddIndividualInWebLink; }
            set { _canAddIndividualInWebLink = value; }
        }

        public LastActivity MyLastActivity
        {
            get { return _myLastActivity; }
            set { _myLastActivity = value; }
        }



        #region SocialParts methods

        /// <summary>
        /// The struct holds the three digit groups of a nine-digit number. A default instance has
        /// null parts and IsValid false, and that default is what callers get back for any rejected
        /// input.
        /// </summary>
        public struct SocialParts
        {
            public string Area;
            public string Group;
            public string Serial;
            public bool IsValid;
        };

        /// <summary>
        /// The argument must be the encrypted form; it is decrypted with the UniqueID value type
        /// and then parsed. If NullUtil.IsNull reports it as unset, decryption is skipped and the
        /// default struct comes back with IsValid false.
        /// </summary>
        public SocialParts ParseUniqueID(string uniqueID)
        {
            SocialParts sp = new SocialParts();
            if (!Common.Util.NullUtil.IsNull(uniqueID))
            {
                sp = validateAndParseSocial(Common.Util.EncryptionUtil.DecryptValue(uniqueID, Common.Enum.EncryptionValueType.UniqueID));
            }
            return sp;
        }

        /// <summary>
        /// All but the last four digits are masked: a value that decrypts to "123-45-6789" is shown
        /// as "xxx-xx-6789". Unset input and input that cannot be parsed both return "".
        /// </summary>
        public string FormatUniqueIDForDisplay(string uniqueID) {

            string socialSecurityNumberDisplay = string.Empty;
            if (!Common.Util.NullUtil.IsNull(uniqueID)) {
                SocialParts sp = validateAndParseSocial(Common.Util.EncryptionUtil.DecryptValue(uniqueID, Common.Enum.EncryptionValueType.UniqueID));
                if (sp.IsValid) {
                    socialSecurityNumberDisplay = "xxx-xx-" + sp.Serial;
                }
            }
            return socialSecurityNumberDisplay;
        }

        /// <summary>
        /// This method passes its argument straight to the parser without decrypting it. Unlike the
        /// two methods above, it expects the plain number, not the encrypted value.
        /// </summary>
        public bool IsValidUniqueID(string uniqueID) {
            return validateAndParseSocial(uniqueID).IsValid;
        }
        
        /// <summary>
        /// Any string is accepted if exactly nine numeric characters remain once everything else is
        /// removed. For example, "123-45-6789" and "123 45 6789" both give Area "123", Group "45"
        /// and Serial "6789". The first check only rejects strings shorter than nine characters. A
        /// longer string can still fail after stripping: "123-45-67890" leaves ten digits.
        /// </summary>
        SocialParts validateAndParseSocial(string socialSecurityNumber)
        {
            SocialParts sp = new SocialParts();

            //validate ssn is 9 digits long
            if (socialSecurityNumber == null || socialSecurityNumber.Length < 9)
            {
                sp.IsValid = false;
                return sp;
			}
 
            //normalize ssn, strip out any format characters e.g. xxx-xx-xxxx
            string nssn = "";
            // Char.IsNumber accepts characters from any Unicode numeric category, not only 0-9,
            // and each such character counts toward the nine.
            for (int i = 0; i < socialSecurityNumber.Length; i++)
            {
                char curChar = socialSecurityNumber[i];
                if (Char.IsNumber(curChar))
                {
                    nssn = nssn + curChar.ToString();
                }
            }

            //make sure the nsnn is 9 chars long
            if (nssn.Length != 9)
			{
                sp.IsValid = false;
                return sp;
			}

            // The digits are split 3-2-4. These offsets are only in range because the length was
            // just checked to be exactly nine.
            sp.Area = nssn.Substring(0,3);
            sp.Group = nssn.Substring(3,2);
            sp.Serial = nssn.Substring(5,4);
            sp.IsValid = true; 
            
            return sp;
        }
        
        #endregion

        /// <summary>
        /// This builds hCard markup in a fixed order: given-name, the quoted nickname, the middle
        /// initial with the full middle name in its title, family-name, then a comma and the
        /// suffix. Every value is HTML-encoded. The FirstName and LastName getters never return
        /// null, so those two spans are always written, even when empty. For example, Robert, Bob,
        /// James, Smith and Jr give Robert "Bob" J. Smith, Jr inside the matching spans.
        /// </summary>
        public string hCardFormattedFullName() {
            StringBuilder sb = new StringBuilder();
            if (FirstName != null) { 
                sb.Append ("<span class=\"given-name\">")
                    .Append(WebUtility.HtmlEncode(FirstName))
                    .Append("</span> ");
            }

            if (GoesBy!=null && GoesBy!= string.Empty) { 
                sb.Append ("\"<span class=\"nickname\">"+WebUtility.HtmlEncode(GoesBy)+"</span>\" ");
            }

            // The abbr text is MiddleIntial, and a literal period follows the closing tag.
            if (MiddleName!=null && MiddleName!=string.Empty) { 
                sb.Append ("<abbr title=\"")
                    .Append(WebUtility.HtmlEncode(MiddleName))
                    .Append("\" class=\"additional-name\">")
                    .Append(WebUtility.HtmlEncode(MiddleIntial))
                    .Append("</abbr>. ");
            }

            if (LastName != null) { 
                sb.Append ("<span class=\"family-name\">")
                    .Append(WebUtility.HtmlEncode(LastName))
                    .Append("</span>");
            }			
            if (Suffix != null && Suffix != string.Empty) { 
                sb.Append (", <span class=\"honorific-suffix\">")
                    .Append(WebUtility.HtmlEncode(Suffix))
                    .Append("</span>");
            }

            return sb.ToString();
        }

        #region Member-less functions

        /// <summary>
        /// This method uses no instance state. It converts DateTime.Now from the server zone to the
        /// local zone and computes the age from dob at that moment. Unlike the Age property, the
        /// caller supplies both zones and the date.
        /// </summary>
        public int GetAge(Common.Church.Entity.TimeZoneInfo server, Common.Church.Entity.TimeZoneInfo local, DateTime dob)
        {
            DateTime myLocalTime = Common.Util.TimeZone.Convert(server, local, DateTime.Now);
            int age = CymeZa.Common.Util.PeopleUtil.GetAgeByDate(dob, myLocalTime);
            return age;
        }

        /// <summary>
        /// The time conversion is the same as in GetAge; PeopleUtil.GetAgeString produces the text.
        /// </summary>
        public string GetAgeString(Common.Church.Entity.TimeZoneInfo server, Common.Church.Entity.TimeZoneInfo local, DateTime dob)
        {
            DateTime myLocalTime = Common.Util.TimeZone.Convert(server, local, DateTime.Now);
            string ageString = Common.Util.PeopleUtil.GetAgeString(dob, myLocalTime);
            return ageString;
        }

        /// <summary>
        /// The time conversion is the same again, but the span is measured from the given status
        /// date instead of a birth date.
        /// </summary>
        public string GetStatusAgeToDate(Common.Church.Entity.TimeZoneInfo server, Common.Church.Entity.TimeZoneInfo local, DateTime statusDate)
        {
            DateTime myLocalTime = Common.Util.TimeZone.Convert(server, local, DateTime.Now);
            string ageString = Common.Util.PeopleUtil.GetStatusAgeToDate(statusDate, myLocalTime);
            return ageString;
        }

        #endregion
		
	}
}
