/*
 * Holds criteria and field values for a user: login, names, contact details, staff, pastor and
 * approver flags, department, ministry, individual, dates and a password. It also carries lists of
 * user, church and individual IDs and an optional nested AccessRightQO. Apart from
 * SetEncryptedPassword, members only store and return values. SetEncryptedPassword writes
 * EncryptionUtil output into the same field the Password setter writes, so whichever runs last
 * decides what Password returns.
 */
using System; 
using CymeZa.Common.Enum; 
using CymeZa.Common.Util; 
namespace CymeZa.Common.Church.QueryObject
{
	[Serializable]
    public class UserQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        /// <summary>
        /// The string fields have no initializer and start null. The bool flags ResourceApprover,
        /// IsStaff and IsPastor start false and, unlike the TriBool ShouldNotify, have no third
        /// value.
        /// </summary>
        string _login;
        string _lastName;
        string _middleName;
        string _firstName;
        string _goesBy;
        string _phoneNumber;
        string _email;
        bool _resourceApprover;
        /// <summary>
        /// DateOfBirth and StartDate start at NullUtil.DateTimeNull, and the integer IDs start at
        /// Int32.MinValue.
        /// </summary>
        DateTime _dateOfBirth = NullUtil.DateTimeNull;
        string _bio;
        DateTime _startDate = NullUtil.DateTimeNull;
        int _individualID = System.Int32.MinValue;
        bool _isStaff;
        int _deptID = System.Int32.MinValue;
        string _title;
        string _password;
        bool _isPastor;
        int _ministryID = System.Int32.MinValue;
        private AccessRightQO _accessRightQO = null;
        private System.Collections.ArrayList _userIDs = null;
        /// <summary>
        /// Nullable bool starting null, exposed as IndividualIDPesent. It is separate from
        /// IndividualID and does not change when IndividualID is set.
        /// </summary>
        private bool? _IndividualIDPesent = null;
        /// <summary>
        /// Starts at TriBool.False, whereas the TriBool fields in the other query objects start at
        /// TriBool.Null.
        /// </summary>
        private TriBool _shouldNotify = TriBool.False;
        private System.Collections.ArrayList _churchIDs = null;
        /// <summary>
        /// IndividualIDs is the only list created up front, as an empty ArrayList, so a caller can
        /// Add to it at once. UserIDs and ChurchIDs start null and must be assigned first.
        /// Assigning null through the setter removes that head start.
        /// </summary>
        private System.Collections.ArrayList _individualIDs= new System.Collections.ArrayList();
        public UserQO()
        { }

        #region Properties

        public bool? IndividualIDPesent
        {
            get { return this._IndividualIDPesent; }
            set { this._IndividualIDPesent = value; }
        }

        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }


        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }


        public string MiddleName
        {
            get { return _middleName; }
            set { _middleName = value; }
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


        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }


        public string Email
        {
            get { return _email; }
            set { _email = value; }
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


        /// <summary>
        /// Stores and returns the string unchanged. After SetEncryptedPassword the getter returns
        /// the EncryptionUtil output, and setting this property afterwards replaces that output
        /// with the raw text.
        /// </summary>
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


        public int MinistryID
        {
            get { return _ministryID; }
            set { _ministryID = value; }
        }

        public AccessRightQO AccessRightQO 
        {
            get { return _accessRightQO; }
            set { _accessRightQO = value; }
        }


        public System.Collections.ArrayList UserIDs
        {
            get { return this._userIDs; }
            set { this._userIDs = value; }
        }
        public TriBool ShouldNotify
        {
            get { return _shouldNotify; }
            set { _shouldNotify = value; }
        }
        #endregion
        
        
        /// <summary>
        /// Passes the argument to EncryptionUtil.EncryptValue with the FTUserPassword value type
        /// and overwrites _password. For example, setting Password to "x" and then calling this
        /// with "y" leaves only the encrypted form of "y".
        /// </summary>
        public void SetEncryptedPassword(string password)
        {
            _password = EncryptionUtil.EncryptValue(password, EncryptionValueType.FTUserPassword);
        }


        #region Security Properties
        /// <summary>
        /// Null until assigned and, like UserIDs, an untyped ArrayList whose elements nothing here
        /// checks.
        /// </summary>
        public System.Collections.ArrayList ChurchIDs
        {
            get { return this._churchIDs; }
            set { this._churchIDs = value; }
        }
        #endregion


        #region View Properties

        public System.Collections.ArrayList IndividualIDs
        {
            get { return this._individualIDs; }
            set { this._individualIDs = value; }
        }
        #endregion
    }
}
