/*
 * Holds one person's record as a flat set of name, status, contact, address, household and
 * social-profile fields. It is filled through its setters, or in one pass from the current
 * IDataReader row by PopulateObjectFromDataReader, which the reader constructor calls. Derived
 * properties such as CasualName, MiddleIntial, FullName, HouseholdPosition and DisplayAge are
 * recomputed from the fields on every read, so they follow later setter changes. The remaining
 * methods build hCard-style HTML with every value HTML-encoded, and work out ages from a date of
 * birth against the current clock. A field that has no value keeps its starting value:
 * int.MinValue, null, NullUtil.DateTimeNull or an empty string.
 */
using System;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.People;
using CymeZa.Common.People.Enum;
using System.Security;
using System.Data;
using CymeZa.Common.People.Entity;
using System.Text;
using TimeZoneInfo = CymeZa.Common.Church.Entity.TimeZoneInfo;

namespace CymeZa.Common.People.Entity
{
    /// <summary>
    /// Flat, serializable implementation of IIndividual in which every value sits in its own field.
    /// Nothing is loaded lazily, so an instance can be passed to PeopleUtil helpers that take
    /// IIndividual.
    /// </summary>
    [Serializable]
    public class IndividualFlat : IIndividual
    {
        /// <summary>
        /// Has no initializer, so it holds the enum's zero value until PopulateObjectFromDataReader
        /// or the StatusGroupID setter assigns it.
        /// </summary>
        private Enum.StatusGroup _statusGroup;
        /// <summary>
        /// The integer IDs start at int.MinValue and stay there when the matching column is DBNull.
        /// Code reading them can tell "not loaded" apart from a real ID that way.
        /// </summary>
        private int _householdID = int.MinValue;
        private int _individualID = int.MinValue;
        private string _lastName = null;
        private string _firstName = null;
        private string _goesBy = null;
        private string _middleName = null;
        private string _formerName = null;
        private string _suffix = null;
        private OldGender _gender = OldGender.Unspecified;
        /// <summary>
        /// The dates start at NullUtil.DateTimeNull rather than DateTime.MinValue, so checks should
        /// go through NullUtil.IsNull, as DisplayAge does.
        /// </summary>
        private DateTime _dateOfBirth = NullUtil.DateTimeNull;
        private string _maritalStatus = null;
        private DateTime _firstRecord = NullUtil.DateTimeNull;
        private DateTime _lastUpdate = NullUtil.DateTimeNull;
        private int _statusID = int.MinValue;
        private string _statusName = null;
        private string _statusGroupName = null;
        private int _statusSelectListID = int.MinValue;
        private string _statusSelectListName = null;
        private int _individualImageID = int.MinValue;
        private string _email = null;
        private string _emailType = null;
        private string _phone = null;
        private string _phoneType = null;
        private string _address1 = null;
        private string _address2 = null;
        private string _address3 = null;
        private string _city = null;
        private string _postalCode = null;
        private string _country = null;
        private string _state = null;
        private bool _addressUspsVerified = false;
        /// <summary>
        /// Unlike the other strings, which start as null, the household name and social fields
        /// start as string.Empty. A DBNull column leaves them empty rather than null.
        /// </summary>
        private string _householdName = string.Empty;
        private int _householdPositionID = int.MinValue;
        /// <summary>
        /// Stays Other unless a non-null Household_Member_Type_ID is read. HouseholdPosition has no
        /// setter, so the reader is the only way to change it.
        /// </summary>
        private Enum.HouseholdMemberType _householdPosition = Enum.HouseholdMemberType.Other;
        private string _facebook = string.Empty;
        private string _twitter = string.Empty;
        private string _linkedIn = string.Empty;

        #region constructors

        public IndividualFlat() { }

        /// <summary>
        /// Reads only the row the reader is positioned on, so the caller must already have called
        /// Read() and got true.
        /// </summary>
        public IndividualFlat(IDataReader dr)
        {
            PopulateObjectFromDataReader(dr);
        }
        #endregion

        #region Accessors

        public int HouseholdID
        {
            get { return _householdID; }
            set { _householdID = value; }
        }
        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }
        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }
        public string GoesBy
        {
            get { return _goesBy; }
            set { _goesBy = value; }
        }
        public string MiddleName
        {
            get { return _middleName; }
            set { _middleName = value; }
        }

        /// <summary>
        /// Takes the first character of the middle name and uppercases it with the current culture,
        /// for example "lee" gives "L". When NullUtil.IsNull reports the middle name as null, it
        /// returns null.
        /// </summary>
        public string MiddleIntial
        {
            get
            {
                if (!NullUtil.IsNull(_middleName))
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
            get { return _formerName; }
            set { _formerName = value; }
        }

        /// <summary>
        /// Prefers GoesBy, then FirstName, and falls back to an empty string rather than null. For
        /// example, GoesBy "Bob" with FirstName "Robert" gives "Bob".
        /// </summary>
        public string CasualName
        {
            get
            {
                string name = string.Empty;
                if (!NullUtil.IsNull(GoesBy))
                {
                    name = GoesBy;
                }
                else
                {
                    if (!NullUtil.IsNull(FirstName))
                    {
                        name = FirstName;
                    }
                }
                return name;
            }
        }

        public string Suffix
        {
            get { return _suffix; }
            set { _suffix = value; }
        }
        public DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set { _dateOfBirth = value; }
        }
        public OldGender Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        public DateTime FirstRecord
        {
            get { return _firstRecord; }
            set { _firstRecord = value; }
        }
        public DateTime LastUpdate
        {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }
        public int StatusID
        {
            get { return _statusID; }
            set { _statusID = value; }
        }
        public string StatusName
        {
            get { return _statusName; }
            set { _statusName = value; }
        }
        public int StatusSelectListID
        {
            get { return _statusSelectListID; }
            set { _statusSelectListID = value; }
        }
        public string StatusSelectListName
        {
            get { return _statusSelectListName; }
            set { _statusSelectListName = value; }
        }
        /// <summary>
        /// Despite its name it is typed as the StatusGroup enum. The reader fills it by casting the
        /// integer STATUS_GROUP_ID, so an undefined number is stored as it is.
        /// </summary>
        public Enum.StatusGroup StatusGroupID
        {
            get { return _statusGroup; }
            set { _statusGroup = value; }
        }
        public string StatusGroupName
        {
            get { return _statusGroupName; }
            set { _statusGroupName = value; }
        }
        public int IndividualImageID
        {
            get { return _individualImageID; }
            set { _individualImageID = value; }
        }
        /// <summary>
        /// Delegates formatting to PeopleUtil, passing this object through the IIndividual
        /// interface.
        /// </summary>
        public string FullName
        {
            get
            {
                return PeopleUtil.GetFullName((IIndividual)this);
            }
        }
        public string FullNameLastNameFirst
        {
            get { return PeopleUtil.GetFullNameLastNameFirst(this); }
        }

        /// <summary>
        /// Uses the ID as text. An unloaded object yields "-2147483648", the string form of
        /// int.MinValue.
        /// </summary>
        public string DataKey
        {
            get { return IndividualID.ToString(); }
        }

        public string HouseholdName
        {
            get { return _householdName; }
            set { _householdName = value; }
        }

        public int HouseholdPositionID
        {
            get { return _householdPositionID; }
            set { _householdPositionID = value; }
        }

        /// <summary>
        /// Returns the enum member name, for example "Other" by default. A Household_Member_Type_ID
        /// that matches no member comes out as its number, such as "7".
        /// </summary>
        public string HouseholdPosition
        {
            get { return _householdPosition.ToString(); }
        }

        public string MaritalStatus
        {
            get { return _maritalStatus; }
            set { _maritalStatus = value; }
        }

        public string Email
        {
            get
            {
                return _email;
            }
            set { _email = value; }
        }

        public string EmailType
        {
            get
            {
                return _emailType;
            }
            set { _emailType = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string PhoneType
        {
            get
            {
                return _phoneType;
            }
            set
            {
                _phoneType = value;
            }
        }

        public string Facebook
        {
            get { return _facebook; }
            set { _facebook = value; }
        }

        public string Twitter
        {
            get { return _twitter; }
            set { _twitter = value; }
        }

        public string LinkedIn
        {
            get { return _linkedIn; }
            set { _linkedIn = value; }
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

        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        public bool AddressUspsVerified
        {
            get { return _addressUspsVerified; }
            set { _addressUspsVerified = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Copies one row into the fields by column name and returns this so calls can be chained.
        /// Each nullable column is checked with Convert.IsDBNull and skipped when null, so the
        /// field keeps whatever it held before. Reusing an instance for a second row can therefore
        /// leave values from the first row in those fields. Every column named here must exist in
        /// the result set, because the reader's indexer is called for each one.
        /// </summary>
        public IndividualFlat PopulateObjectFromDataReader(IDataReader dr)
        {
            // HouseholdID
            if (!Convert.IsDBNull(dr["HOUSEHOLD_ID"]))
            {
                _householdID = Convert.ToInt32(dr["HOUSEHOLD_ID"]);
            }
            // IndividualID
            if (!Convert.IsDBNull(dr["INDIVIDUAL_ID"]))
            {
                _individualID = Convert.ToInt32(dr["INDIVIDUAL_ID"]);
            }
            // GoesBy
            if (!Convert.IsDBNull(dr["GOES_BY"]))
            {
                _goesBy = Convert.ToString(dr["GOES_BY"]);
            }
            // FirstName
            if (!Convert.IsDBNull(dr["FIRST_NAME"]))
            {
                _firstName = Convert.ToString(dr["FIRST_NAME"]);
            }
            // MiddleName
            if (!Convert.IsDBNull(dr["MIDDLE_NAME"]))
            {
                _middleName = Convert.ToString(dr["MIDDLE_NAME"]);
            }
            // FormerName
            if (!Convert.IsDBNull(dr["FORMER_NAME"]))
            {
                _formerName = Convert.ToString(dr["FORMER_NAME"]);
            }
            // LastName
            if (!Convert.IsDBNull(dr["LAST_NAME"]))
            {
                _lastName = Convert.ToString(dr["LAST_NAME"]);
            }
            // Suffix
            if (!Convert.IsDBNull(dr["SUFFIX"]))
            {
                _suffix = Convert.ToString(dr["SUFFIX"]);
            }
            // Gender
            if (!Convert.IsDBNull(dr["GENDER"]) && !string.IsNullOrEmpty(dr["GENDER"].ToString()))
            {
                // Parses the text case-insensitively into OldGender, so "male" and "Male" match
                // the same member. An empty string is skipped along with DBNull, and Enum.Parse
                // throws on text that matches no member.
                _gender = (OldGender)
                    System.Enum.Parse(typeof(OldGender), Convert.ToString(dr["GENDER"]), true);
            }
            // DateOfBirth
            if (!Convert.IsDBNull(dr["DATE_OF_BIRTH"]))
            {
                _dateOfBirth = Convert.ToDateTime(dr["DATE_OF_BIRTH"]);
            }
            // FirstRecord
            if (!Convert.IsDBNull(dr["FIRST_RECORD"]))
            {
                _firstRecord = Convert.ToDateTime(dr["FIRST_RECORD"]);
            }
            // LastUpdate
            if (!Convert.IsDBNull(dr["LAST_UPDATE"]))
            {
                _lastUpdate = Convert.ToDateTime(dr["LAST_UPDATE"]);
            }
            //StatusName
            if (!Convert.IsDBNull(dr["STATUS_NAME"]))
            {
                _statusName = Convert.ToString(dr["STATUS_NAME"]);
            }
            //StatusGroupName
            if (!Convert.IsDBNull(dr["STATUS_GROUP_NAME"]))
            {
                _statusGroupName = Convert.ToString(dr["STATUS_GROUP_NAME"]);
            }
            // StatusSelectList Name
            if (!Convert.IsDBNull(dr["LIST_NAME"]))
            {
                _statusSelectListName = Convert.ToString(dr["LIST_NAME"]);
            }
            // StatusSelectListID
            if (!Convert.IsDBNull(dr["STATUS_SELECTLIST_ID"]))
            {
                _statusSelectListID = Convert.ToInt32(dr["STATUS_SELECTLIST_ID"]);
            }
            // ImageID
            if (!Convert.IsDBNull(dr["INDIVIDUAL_IMAGE_ID"]))
            {
                _individualImageID = Convert.ToInt32(dr["INDIVIDUAL_IMAGE_ID"]);
            }
            // Email
            if (!Convert.IsDBNull(dr["EMAIL"]))
            {
                _email = Convert.ToString(dr["EMAIL"]);
            }
            // Email Type
            if (!Convert.IsDBNull(dr["EMAIL_TYPE_NAME"]))
            {
                _emailType = Convert.ToString(dr["EMAIL_TYPE_NAME"]);
            }
            // Phone
            if (!Convert.IsDBNull(dr["PHONE"]))
            {
                _phone = Convert.ToString(dr["PHONE"]);
            }
            // Phone Type
            if (!Convert.IsDBNull(dr["PHONE_TYPE_NAME"]))
            {
                _phoneType = Convert.ToString(dr["PHONE_TYPE_NAME"]);
            }
            // Address_1
            if (!Convert.IsDBNull(dr["ADDRESS_1"]))
            {
                _address1 = Convert.ToString(dr["ADDRESS_1"]);
            }
            // Address_2
            if (!Convert.IsDBNull(dr["ADDRESS_2"]))
            {
                _address2 = Convert.ToString(dr["ADDRESS_2"]);
            }
            // Address_3
            if (!Convert.IsDBNull(dr["ADDRESS_3"]))
            {
                _address3 = Convert.ToString(dr["ADDRESS_3"]);
            }
            // City
            if (!Convert.IsDBNull(dr["CITY"]))
            {
                _city = Convert.ToString(dr["CITY"]);
            }
            // PostalCode
            if (!Convert.IsDBNull(dr["POSTAL_CODE"]))
            {
                _postalCode = Convert.ToString(dr["POSTAL_CODE"]);
            }
            // Country
            if (!Convert.IsDBNull(dr["COUNTRY"]))
            {
                _country = Convert.ToString(dr["COUNTRY"]);
            }
            // State
            if (!Convert.IsDBNull(dr["ST_PROVINCE"]))
            {
                _state = Convert.ToString(dr["ST_PROVINCE"]);
            }
            // AddressUspsVerified
            if (!Convert.IsDBNull(dr["USPS_VERIFIED"]))
            {
                _addressUspsVerified = Convert.ToBoolean(dr["USPS_VERIFIED"]);
            }

            // These two columns are read without a DBNull check. The query must always supply
            // them, because Convert.ToInt32 throws InvalidCastException on DBNull.
            _statusID = Convert.ToInt32(dr["STATUS_ID"]);
            _statusGroup = (Enum.StatusGroup)Convert.ToInt32(dr["STATUS_GROUP_ID"]);

            if (!Convert.IsDBNull(dr["HOUSEHOLD_NAME"]))
            {
                _householdName = Convert.ToString(dr["HOUSEHOLD_NAME"]);
            }

            if (!Convert.IsDBNull(dr["Facebook"]))
            {
                _facebook = Convert.ToString(dr["Facebook"]);
            }

            if (!Convert.IsDBNull(dr["Twitter"]))
            {
                _twitter = Convert.ToString(dr["Twitter"]);
            }

            if (!Convert.IsDBNull(dr["LinkedIn"]))
            {
                _linkedIn = Convert.ToString(dr["LinkedIn"]);
            }

            // The same integer fills both the raw ID and the enum. The cast does not check that
            // the number is a defined HouseholdMemberType member.
            if (!Convert.IsDBNull(dr["Household_Member_Type_ID"]))
            {
                _householdPositionID = Convert.ToInt32(dr["Household_Member_Type_ID"]);
                _householdPosition = (Enum.HouseholdMemberType)Convert.ToInt32(dr["Household_Member_Type_ID"]);
            }

            if (!Convert.IsDBNull(dr["Marital_Status"]))
            {
                _maritalStatus = Convert.ToString(dr["Marital_Status"]);
            }

            return this;
        }

        /// <summary>
        /// Builds hCard name markup in the order given name, quoted nickname, middle initial,
        /// family name, then suffix. For example, Robert, Bob, lee, Smith, Jr gives given-name
        /// Robert, "nickname Bob", an abbr L with title lee followed by a dot, family-name Smith,
        /// then a comma and honorific-suffix Jr. FirstName and LastName are skipped only when null,
        /// while the other parts are also skipped when empty.
        /// </summary>
        [Obsolete(@"This method has been moved to CymeZa.MVC.Helpers.FTHtml in order to move html out of the model. Please use FTHtml for all future formatting.")]
        public string hCardFormattedFullName()
        {
            StringBuilder fName = new StringBuilder();
            if (FirstName != null)
            {
                fName.Append(@"<span class=""given-name"">").Append(HtmlText(FirstName)).Append("</span> ");
            }
            if (GoesBy != null && GoesBy != string.Empty)
            {
                // The literal double quotes sit outside the span, so the quote marks show on the
                // page around the nickname.
                fName.Append(@"""<span class=""nickname"">" + HtmlText(GoesBy) + @"</span>"" ");
            }
            if (MiddleName != null && MiddleName != string.Empty)
            {
                // Shows the initial as visible text and keeps the full middle name in the title
                // attribute, with both values HTML-encoded.
                fName.Append(@"<abbr title=""").Append(HtmlText(MiddleName)).Append(@""" class=""additional-name"">").Append(HtmlText(MiddleIntial)).Append("</abbr>. ");
            }
            if (LastName != null)
            {
                fName.Append(@"<span class=""family-name"">").Append(HtmlText(LastName)).Append("</span>");
            }
            if (Suffix != null && Suffix != string.Empty)
            {
                fName.Append(@", <span class=""honorific-suffix"">").Append(HtmlText(Suffix)).Append("</span>");
            }
            return fName.ToString();
        }

        /// <summary>
        /// Same markup as hCardFormattedFullName, but it uses CasualName as the given name and
        /// omits the nickname part.
        /// </summary>
        [Obsolete(@"This method has been moved to CymeZa.MVC.Helpers.FTHtml in order to move html out of the model. Please use FTHtml for all future formatting.")]
        public string hCardFormattedCasualNameLastName()
        {
            StringBuilder fName = new StringBuilder();
            // Always emitted, even when CasualName is empty, in which case the output contains an
            // empty given-name span.
            fName.Append(@"<span class=""given-name"">").Append(HtmlText(CasualName)).Append("</span> ");
            if (MiddleName != null && MiddleName != string.Empty)
            {
                fName.Append(@"<abbr title=""").Append(HtmlText(MiddleName)).Append(@""" class=""additional-name"">").Append(HtmlText(MiddleIntial)).Append("</abbr>. ");
            }
            if (LastName != null)
            {
                fName.Append(@"<span class=""family-name"">").Append(HtmlText(LastName)).Append("</span>");
            }
            if (Suffix != null && Suffix != string.Empty)
            {
                fName.Append(@", <span class=""honorific-suffix"">").Append(HtmlText(Suffix)).Append("</span>");
            }
            return fName.ToString();
        }

        /// <summary>
        /// Every user-supplied value passes through here before being appended, so characters such
        /// as &lt; and &amp; in names are turned into HTML entities.
        /// </summary>
        private static string HtmlText(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }

        /// <summary>
        /// Gets a person's age. Accounts for local and server timezone differences. 
        /// </summary>
        /// <param name="server">Timezone of the server </param>
        /// <param name="local">Local Timezone </param>
        /// <param name="dob">Date Of Birth</param>
        /// <returns>Person's Age</returns>
        public int GetAge(TimeZoneInfo server, TimeZoneInfo local, DateTime dob)
        {
            // Converts the server's current time into the local zone first, so the age changes at
            // local midnight rather than server midnight. The dob argument is used instead of the
            // DateOfBirth property. TimeZoneInfo here is the Church entity type aliased at the top
            // of the file, not System.TimeZoneInfo.
            DateTime localtime = Util.TimeZone.Convert(server, local, System.DateTime.Now);
            int age = PeopleUtil.GetAgeByDate(dob, localtime);
            return age;
        }

        /// <summary>
        /// Gets a person's age as a string. Accounts for local and server timezone differences.
        /// </summary>
        /// <param name="server">Timezone of the server </param>
        /// <param name="local">Local Timezone </param>
        /// <param name="dob">Date Of Birth</param>
        /// <returns>Person's Age as a string</returns>
        public string GetAgeString(TimeZoneInfo server, TimeZoneInfo local, DateTime dob)
        {
            // Uses the same server-to-local conversion as GetAge, but lets PeopleUtil format the
            // result as text.
            DateTime localtime = Util.TimeZone.Convert(server, local, System.DateTime.Now);
            string age = PeopleUtil.GetAgeString(dob, localtime);
            return age;
        }

        /// <summary>
        /// Returns whole years when the person is at least one, otherwise whole months. It uses
        /// DateTime.Now directly, without the time-zone conversion that GetAge applies, and returns
        /// an empty string when no date of birth is set.
        /// </summary>
        public string DisplayAge
        {
            get
            {
                if (NullUtil.IsNull(this.DateOfBirth)) return string.Empty;

                int years = DateTime.Now.Year - this.DateOfBirth.Year;
                // Subtracts a year when this year's birthday is still ahead. For example, born
                // 2020-08-15 and checked on 2024-03-10: 4 years until 2024-08-15, so the result
                // drops to 3 and shows "3 yrs".
                if (DateTime.Now < this.DateOfBirth.AddYears(years)) { years--; }

                if (years >= 1) { return this.ToAgeString(years, "yr"); }

                // Counts calendar months and drops one if the day of the month has not been
                // reached. For example, born 2023-11-20 and checked on 2024-03-10: 12 + 3 - 11 =
                // 4, and day 10 < 20 makes it 3, giving "3 mos".
                var months = (DateTime.Now.Year - this.DateOfBirth.Year) * 12 + DateTime.Now.Month - this.DateOfBirth.Month;
                if (DateTime.Now.Day < this.DateOfBirth.Day) { months--; }
                // A baby less than one full month old is shown as "1mo" instead of "0 mos".
                return this.ToAgeString(months == 0 ? 1 : months, "mo");
            }
        }

        /// <summary>
        /// Joins the singular with no space, for example "1yr" or "1mo". Any other count gets a
        /// space and a plural "s", for example "3 yrs".
        /// </summary>
        private string ToAgeString(int n, string s)
        {
            return n == 1 ? n.ToString() + s : n.ToString() + " " + s + "s";
        }
        #endregion
    }
}
