/*
 * Carries the full set of an individual's columns as get/set properties on an FTQueryObject, from
 * status and names through occupation, school, denomination, password fields and match data, with
 * a DeleteDatetime alongside. Each field starts at an explicit empty value: int.MinValue for
 * integers, null for strings and lists, and NullUtil.DateTimeNull for dates, so any field can be
 * left unassigned. Only IndividualID and MasterIndividualID have ArrayList counterparts.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;

using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for IndividualDeleteQO.
	/// </summary>
	[Serializable]
	public class IndividualDeleteQO : FTQueryObject
	{
		public IndividualDeleteQO()
		{
		}

		/// <summary>
		/// Pairs with IndividualIDs. Both can be set at once, and the class does not choose between
		/// them.
		/// </summary>
		private int _individualID = int.MinValue;
		private ArrayList _individualIDs = null;
		/// <summary>
		/// Status is described by two IDs, StatusID and StatusSelectlistID, plus a date and a
		/// comment. These are separate fields, and no link is kept between them.
		/// </summary>
		private int _statusID = int.MinValue;
		private int _statusSelectlistID = int.MinValue;
		private DateTime _statusDate = NullUtil.DateTimeNull;
		private string _statusComment = null;
		private string _prefix = null;
		private string _lastName = null;
		private string _firstName = null;
		private string _middleName = null;
		private string _formerName = null;
		private string _suffix = null;
		private string _gender = null;
		/// <summary>
		/// DateOfBirth, FirstRecord, StatusDate, LastUpdate, LastMatchDate and DeleteDatetime all
		/// start at NullUtil.DateTimeNull rather than DateTime's default.
		/// </summary>
		private DateTime _dateOfBirth = NullUtil.DateTimeNull;
		private string _maritalStatus = null;
		private DateTime _firstRecord = NullUtil.DateTimeNull;
		/// <summary>
		/// There is both an occupation ID and a free-text OccupationDescription; setting one leaves
		/// the other untouched.
		/// </summary>
		private int _occupationID = int.MinValue;
		private string _occupationDescription = null;
		private string _employer = null;
		private int _schoolID = int.MinValue;
		private int _denominationID = int.MinValue;
		private string _formerChurch = null;
		private string _goesBy = null;
		private string _defaultTagComment = null;
		/// <summary>
		/// Held as a string, as are UniqueID and OldIndID, while IndividualID and
		/// MasterIndividualID are integers.
		/// </summary>
		private string _otherUserID = null;
		private DateTime _lastUpdate = NullUtil.DateTimeNull;
		private string _individualCode = null;
		private string _uniqueID = null;
		private string _oldIndID = null;
		/// <summary>
		/// The four password fields are plain strings that start null. This class stores whatever
		/// the caller passes and does not hash or compare anything.
		/// </summary>
		private string _passwordHash = null;
		private string _passwordSalt = null;
		private string _passwordHint = null;
		private string _passwordAnswer = null;
		private DateTime _lastMatchDate = NullUtil.DateTimeNull;
		/// <summary>
		/// Integer ID with the int.MinValue default; MasterIndividualIDs is its list form.
		/// </summary>
		private int _masterIndividualID = int.MinValue;
		private ArrayList _masterIndividualIDs = null;
		/// <summary>
		/// Defaults to NullUtil.DateTimeNull like the other dates, and no value is filled in when
		/// the object is created.
		/// </summary>
		private DateTime _deleteDatetime = NullUtil.DateTimeNull;


		public int IndividualID
		{
			get { return _individualID; }
			set { _individualID = value; }
		}

		public ArrayList IndividualIDs
		{
			get { return _individualIDs; }
			set { _individualIDs = value; }
		}

		public int StatusID
		{
			get { return _statusID; }
			set { _statusID = value; }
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
			get { return _prefix; }
			set { _prefix = value; }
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
  
		public string MiddleName
		{
			get { return _middleName; }
			set { _middleName = value; }
		}
  
		public string FormerName
		{
			get { return _formerName; }
			set { _formerName = value; }
		}
  
		public string Suffix
		{
			get { return _suffix; }
			set { _suffix = value; }
		}
  
		/// <summary>
		/// Gender and MaritalStatus are held as free strings, not enums, so the class accepts any
		/// text.
		/// </summary>
		public string Gender
		{
			get { return _gender; }
			set { _gender = value; }
		}
  
		public DateTime DateOfBirth
		{
			get { return _dateOfBirth; }
			set { _dateOfBirth = value; }
		}
  
		public string MaritalStatus
		{
			get { return _maritalStatus; }
			set { _maritalStatus = value; }
		}
  
		public DateTime FirstRecord
		{
			get { return _firstRecord; }
			set { _firstRecord = value; }
		}
  
		public int OccupationID
		{
			get { return _occupationID; }
			set { _occupationID = value; }
		}
  
		public string OccupationDescription
		{
			get { return _occupationDescription; }
			set { _occupationDescription = value; }
		}
  
		public string Employer
		{
			get { return _employer; }
			set { _employer = value; }
		}
  
		public int SchoolID
		{
			get { return _schoolID; }
			set { _schoolID = value; }
		}
  
		public int DenominationID
		{
			get { return _denominationID; }
			set { _denominationID = value; }
		}
  
		public string FormerChurch
		{
			get { return _formerChurch; }
			set { _formerChurch = value; }
		}
  
		public string GoesBy
		{
			get { return _goesBy; }
			set { _goesBy = value; }
		}
  
		public string DefaultTagComment
		{
			get { return _defaultTagComment; }
			set { _defaultTagComment = value; }
		}
  
		public string OtherUserID
		{
			get { return _otherUserID; }
			set { _otherUserID = value; }
		}
  
		public DateTime LastUpdate
		{
			get { return _lastUpdate; }
			set { _lastUpdate = value; }
		}
  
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
  
		public int MasterIndividualID
		{
			get { return _masterIndividualID; }
			set { _masterIndividualID = value; }
		}

		public ArrayList MasterIndividualIDs
		{
			get { return _masterIndividualIDs; }
			set { _masterIndividualIDs = value; }
		}
  
		public DateTime DeleteDatetime
		{
			get { return _deleteDatetime; }
			// Stores the value as given, with no check against StatusDate or LastUpdate.
			set { _deleteDatetime = value; }
		}
    }
}
