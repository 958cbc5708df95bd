/*
 * Defines the user entities. BaseUser holds name, email and enabled fields and composes display
 * names from them. User adds login, staff, church and access-right data. A User is either built
 * empty or filled from one data reader row, where the PopulateMode chooses between the full column
 * set and a short name-and-ID row. Its access-right helpers search AccessRights by privilege or
 * right ID and return the matching DataRights lookup values. The church module ID list drives the
 * ChurchHasWebLink and ChurchCanVerifyAddresses flags.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using CymeZa.Common.Entity;
using CymeZa.Common.Church.Enum;
using CymeZa.Common.People.Entity;
using CymeZa.Common.Util;
using enm = CymeZa.Common.Church.Enum;
using commonEnm = CymeZa.Common.Enum;

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class BaseUser : FTEntity, IJson
    {
        /// <summary>
        /// Unset values are int.MinValue for the ID and null for the strings.
        /// </summary>
        private int _userID = int.MinValue;
        private string _lastName = null;
        private string _middleName = null;
        private string _firstName = null;
        private string _goesBy = null;
        private string _email = null;
        private bool _enabled = false;
        /// <summary>
        /// When this is set, FullName returns it as is instead of composing a name from the parts.
        /// </summary>
        private string _fullName = null;
        bool _notifyOnNewContact = false;

        public BaseUser()
        {
        }

        [JsonProperty]
        public int UserID
        {
            get { return _userID; }
            set
            {
                _userID = value;
            }
        }

        public string LastName
        {
            get { return _lastName; }
            set
            {
                _lastName = value;
            }
        }

        public string MiddleName
        {
            get { return _middleName; }
            set { _middleName = value; }
        }

        public string FirstName
        {
            get { return _firstName; }
            set
            {
                _firstName = value;
            }
        }

        public string GoesBy
        {
            get { return _goesBy; }
            set { _goesBy = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Prefers GoesBy, then FirstName. Empty strings are skipped like nulls, and when neither
        /// is present the result is String.Empty rather than null.
        /// </summary>
        public string CasualName
        {
            get
            {
                if (!String.IsNullOrEmpty(this.GoesBy))
                    return this.GoesBy;

                if (!String.IsNullOrEmpty(this.FirstName))
                    return this.FirstName;

                return String.Empty;
            }
        }

        /// <summary>
        /// Composes FirstName, GoesBy in single quotes, the upper-cased middle initial with a
        /// period, then LastName, using only the parts NullUtil reports as present. For example,
        /// parts F, G, m and L give "F 'G' M. L", and with no LastName the text ends in a space. A
        /// value assigned through the setter takes precedence over all the parts.
        /// </summary>
        public string FullName
        {
            get
            {
                StringBuilder fullName = new StringBuilder();

                if (this._fullName is null)
                {
                    if (!NullUtil.IsNull(this.FirstName))
                    {
                        fullName.Append(this.FirstName + " ");
                    }
                    if (!NullUtil.IsNull(this.GoesBy))
                    {
                        fullName.Append("'" + this.GoesBy + "' ");
                    }
                    if (!NullUtil.IsNull(this.MiddleName))
                    {
                        fullName.Append(this.MiddleName.Substring(0, 1).ToUpper() + ". ");
                    }
                    if (!NullUtil.IsNull(this.LastName))
                    {
                        fullName.Append(this.LastName);
                    }
                }
                else
                {
                    fullName.Append(this._fullName); 
                }

                return fullName.ToString();
            }
            set { this._fullName = value; }
        }

        /// <summary>
        /// Uses the same parts in last-first order, so F, G, m and L give "L, F 'G' M. " with a
        /// trailing space. Unlike FullName, it ignores any value assigned through the FullName
        /// setter.
        /// </summary>
        [JsonProperty]
        public string LastNameFirstName
        {
            get
            {
                StringBuilder fullName = new StringBuilder();

                if (!NullUtil.IsNull(this.LastName))
                {
                    fullName.Append(this.LastName).Append(", ");
                }
                if (!NullUtil.IsNull(this.FirstName))
                {
                    fullName.Append(this.FirstName).Append(" ");
                }
                if (!NullUtil.IsNull(this.GoesBy))
                {
                    fullName.Append("'" + this.GoesBy + "' ");
                }
                if (!NullUtil.IsNull(this.MiddleName))
                {
                    fullName.Append(this.MiddleName.Substring(0, 1).ToUpper() + ". ");
                }
                return fullName.ToString();
            }
        }

        public bool NotifyOnNewContact
        {
            get { return _notifyOnNewContact; }
            set
            {
                _notifyOnNewContact = value;
            }
        }

        /// <summary>
        /// Virtual so that User can override it. Both versions pass the instance to
        /// JsonUtil.ConvertToJson.
        /// </summary>
        public virtual string ToJson()
        {
            return JsonUtil.ConvertToJson(this);
        }
    }

    /// <summary>
    /// Extends BaseUser with account, staff, church and access-right data. ID, MultiTenantID and
    /// MultiTenantCode are aliases for IndividualID, ChurchID and ChurchCode.
    /// </summary>
    [Serializable]
    public class User : BaseUser, IJson, Foundation.Common.IUser
    {
        private string _login = null;
        private string _phoneNumber = null;
        private bool _resourceApprover = false;
        private int _deptID = int.MinValue;
        private string _department = null;
        /// <summary>
        /// Dates start at NullUtil.DateTimeNull as their unset value, and _supportID starts at
        /// null. The module ID list starts empty, so the module checks can run before it is filled.
        /// </summary>
        private DateTime _dateOfBirth = NullUtil.DateTimeNull;
        private string _bio = null;
        private DateTime _startDate = NullUtil.DateTimeNull;
        private int _individualID = int.MinValue;
        private bool _isStaff = false;
        private string _title = null;
        private string _password = null;
        private bool _isPastor = false;
        private bool _shouldNotify = false;
        private int _ftSystemID = int.MinValue;
        private string _churchName;
        private string _churchCode;
        private int _churchTypeID;
        private int? _supportID = null;
        private List<int> _churchModuleTypeIDs = new List<int>();
        private string _custHelpEncodedParms;
        /// <summary>
        /// Stays null until AccessRights is first read, and the getter then creates it.
        /// </summary>
        AccessRightCollection _accessRights = null;
        int _currentGroupID = int.MinValue;
        string _currentGroupName = null;
        string _currentGroupDescription = null;

        public User() { }

        /// <summary>
        /// Reading from a row without a mode uses PopulateMode.NormalOnly, which takes the
        /// full-column path.
        /// </summary>
        public User(IDataReader dr) : this(dr, commonEnm.PopulateMode.NormalOnly)
        {
        }

        public User(IDataReader dr, commonEnm.PopulateMode mode)
        {
            this.PopulateObjectFromDataReader(dr, mode);
        }

        #region Properties
        public int CurrentGroupID
        {
            get { return _currentGroupID; }
            set { _currentGroupID = value; }
        }

        public string CurrentGroupName
        {
            get { return _currentGroupName; }
            set { _currentGroupName = value; }
        }

        public string CurrentGroupDescription
        {
            get { return _currentGroupDescription; }
            set { _currentGroupDescription = value; }
        }

        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        public bool ResourceApprover
        {
            get { return _resourceApprover; }
            set { _resourceApprover = value; }
        }

        public int DeptID
        {
            get { return _deptID; }
            set { _deptID = value; }
        }

        public string Department
        {
            get { return _department; }
            set { _department = value; }
        }

        public DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set { _dateOfBirth = value; }
        }

        public string Bio
        {
            get { return _bio; }
            set { _bio = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public bool IsStaff
        {
            get { return _isStaff; }
            set { _isStaff = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public bool IsPastor
        {
            get { return _isPastor; }
            set { _isPastor = value; }
        }

        public bool ShouldNotify
        {
            get { return _shouldNotify; }
            set { _shouldNotify = value; }
        }

        public string ChurchName
        {
            get { return _churchName; }
            set { _churchName = value; }
        }

        public string ChurchCode
        {
            get { return _churchCode; }
            set { _churchCode = value; }
        }

        /// <summary>
        /// A second name for ChurchCode; both properties read and write the same field.
        /// </summary>
        public string MultiTenantCode
        {
            get { return _churchCode; }
            set { _churchCode = value; }
        }

        public int ChurchFtSystemID
        {
            get { return _ftSystemID; }
            set { _ftSystemID = value; }
        }

        public int ChurchTypeID
        {
            get { return _churchTypeID; }
            set { _churchTypeID = value; }
        }

        /// <summary>
        /// True when any of the module type IDs 1, 4, 7, 16, 18, 20 or 22 is in
        /// ChurchModuleTypeIDs.
        /// </summary>
        public bool ChurchHasWebLink
        {
            get
            {
                if (ChurchModuleTypeIDs.Exists(ID => ID == 1) || ChurchModuleTypeIDs.Exists(ID => ID == 4) || ChurchModuleTypeIDs.Exists(ID => ID == 7) || ChurchModuleTypeIDs.Exists(ID => ID == 16) || ChurchModuleTypeIDs.Exists(ID => ID == 18) || ChurchModuleTypeIDs.Exists(ID => ID == 20) || ChurchModuleTypeIDs.Exists(ID => ID == 22))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// True only when module type ID 25 is in ChurchModuleTypeIDs.
        /// </summary>
        public bool ChurchCanVerifyAddresses
        {
            get
            {
                if (ChurchModuleTypeIDs.Exists(ID => ID == 25))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public List<int> ChurchModuleTypeIDs
        {
            get { return _churchModuleTypeIDs; }
            set { _churchModuleTypeIDs = value; }
        }

        public int? ChurchSupportID
        {
            get { return _supportID; }
            set { _supportID = value; }
        }

        public string CustHelpEncodedParms
        {
            get { return _custHelpEncodedParms; }
            set { _custHelpEncodedParms = value; }
        }

        /// <summary>
        /// The getter never returns null: a missing collection, including one cleared through the
        /// setter, is replaced by a new empty one on the next read.
        /// </summary>
        public AccessRightCollection AccessRights
        {
            get
            {
                // lazy loading
                if (this._accessRights == null)
                {
                    this._accessRights = new AccessRightCollection();
                }
                return _accessRights;
            }
            set { _accessRights = value; }
        }
        #endregion

        /// <summary>
        /// Returns the DataRights of the first access right whose DataPrivilegeID is 2, or an empty
        /// collection when no right has that privilege. The loop stops at the first match.
        /// </summary>
        public LookupValueCollection GetNoteTypes()
        {
            LookupValueCollection noteTypes = new LookupValueCollection();

            foreach (AccessRight ar in this.AccessRights)
            {
                if (!NullUtil.IsNull(ar.DataPrivilegeID))
                {
                    if (ar.DataPrivilegeID == 2)
                    {
                        noteTypes = ar.DataRights;
                        break;
                    }
                }
            }

            return noteTypes;
        }

        /// <summary>
        /// Combines the types from the RelationshipWrite right with those from RelationshipRead
        /// through LookupValueCollection.Merge. Each side is empty when its right is missing or
        /// lacks privilege 3.
        /// </summary>
        public LookupValueCollection GetRelationshipTypes()
        {
            LookupValueCollection relationshipTypes = new LookupValueCollection();
            relationshipTypes = GetRelationshipTypes(enm.AccessRight.RelationshipWrite);
            return relationshipTypes.Merge(GetRelationshipTypes(enm.AccessRight.RelationshipRead));
        }

        /// <summary>
        /// Looks up a single access right, using the enum value as its ID. Returns that right's
        /// DataRights only when it carries DataPrivilegeID 3, and an empty collection otherwise.
        /// </summary>
        public LookupValueCollection GetRelationshipTypes(enm.AccessRight accessRight)
        {
            LookupValueCollection relationshipTypes = new LookupValueCollection();

            AccessRight ar = AccessRights.FindByID((int)accessRight);
            if (ar != null && ar.DataPrivilegeID == 3)
            {
                relationshipTypes = ar.DataRights;
            }

            return relationshipTypes;
        }

        /// <summary>
        /// Runs the same first-match search as GetNoteTypes, but for DataPrivilegeID 1.
        /// </summary>
        public LookupValueCollection GetMinistries()
        {
            LookupValueCollection ministries = new LookupValueCollection();

            foreach (AccessRight ar in this.AccessRights)
            {
                if (!NullUtil.IsNull(ar.DataPrivilegeID))
                {
                    if (ar.DataPrivilegeID == 1)
                    {
                        ministries = ar.DataRights;
                        break;
                    }
                }
            }

            return ministries;
        }

        public override string ToJson()
        {
            return JsonUtil.ConvertToJson(this);
        }

        /// <summary>
        /// Collects the Value of each lookup in access right 15's DataRights into an ArrayList. The
        /// list is empty when the user lacks that right.
        /// </summary>
        public ArrayList GetMinistriesWithWriteAccess()
        {
            ArrayList ministries =  new ArrayList();

            AccessRight ar = AccessRights.FindByID(15);
            if (ar != null)
            {
                foreach (LookupValue lv in ar.DataRights)
                {
                    ministries.Add(lv.Value);
                }
            }

            return ministries;
        }

        /// <summary>
        /// In full mode, Convert.ToString turns a DBNull into an empty string, while the int, bool
        /// and DateTime conversions throw InvalidCastException on DBNull, so those columns must
        /// hold values. NameValueOnly mode reads only user_id and USER_FULL_NAME and fills the
        /// drop-down pair, UserID and the FullName override.
        /// </summary>
        private void PopulateObjectFromDataReader(IDataReader dr, commonEnm.PopulateMode mode)
        {
            if (mode != commonEnm.PopulateMode.NameValueOnly)
            {
                this.UserID = Convert.ToInt32(dr["user_id"]);
                this.ChurchID = Convert.ToInt32(dr["church_id"]);
                this.Login = Convert.ToString(dr["login"]);
                this.LastName = Convert.ToString(dr["last_name"]);
                this.MiddleName = Convert.ToString(dr["middle_name"]);
                this.FirstName = Convert.ToString(dr["first_name"]);
                this.GoesBy = Convert.ToString(dr["goes_by"]);
                this.PhoneNumber = Convert.ToString(dr["phone_number"]);
                this.Email = Convert.ToString(dr["email"]);
                this.ResourceApprover = Convert.ToBoolean(dr["resource_approver"]);
                this.DeptID = Convert.ToInt32(dr["dept_id"]);
                this.Department = Convert.ToString(dr["dept_name"]);
                this.Enabled = Convert.ToBoolean(dr["enabled"]);
                this.DateOfBirth = Convert.ToDateTime(dr["date_of_birth"]);
                this.Bio = Convert.ToString(dr["bio"]);
                this.StartDate = Convert.ToDateTime(dr["start_date"]);
                this.IndividualID = Convert.ToInt32(dr["individual_id"]);
                this.IsStaff = Convert.ToBoolean(dr["is_staff"]);
                this.Title = Convert.ToString(dr["title"]);
                this.Password = Convert.ToString(dr["password"]);
                this.IsPastor = Convert.ToBoolean(dr["is_pastor"]);
                this.ShouldNotify = Convert.ToBoolean(dr["should_notify"]);
                this.ChurchName = Convert.ToString(dr["CHURCH_NAME"]);
                this.ChurchCode = Convert.ToString(dr["CHURCH_CODE"]);
                this.ChurchFtSystemID = Convert.ToInt32(dr["FT_SYSTEM_ID"]);
                
                
                // SUPPORT_ID is the only column tested for DBNull here. On DBNull, ChurchSupportID
                // keeps its null default.
                if(dr["SUPPORT_ID"] != DBNull.Value)
                {
                    this.ChurchSupportID = Convert.ToInt32(dr["SUPPORT_ID"]);
                }
            }
            else
            {
                // Setting FullName here makes the getter return the stored name, because the name
                // parts stay unset in this mode.
                this.DropDownName = Convert.ToString(dr["USER_FULL_NAME"]);
                this.DropDownValue = Convert.ToString(dr["user_id"]);
                this.UserID = Convert.ToInt32(dr["user_id"]);
                this.FullName = Convert.ToString(dr["USER_FULL_NAME"]);
            }
        }

        /// <summary>
        /// This is an alias for IndividualID, not for UserID.
        /// </summary>
        public int ID
        {
            get { return IndividualID; }
            set { IndividualID = value; }
        }

        public int MultiTenantID
        {
            get { return ChurchID; }
            set { ChurchID = value; }
        }
    }
}
