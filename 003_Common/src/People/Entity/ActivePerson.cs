#region Imports
using System;
using System.Data;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum;
#endregion

namespace CymeZa.Common.People.Entity
{	
	/// <summary>
	/// Describes an Active Individual
	/// </summary>
	[Serializable]
	public class ActivePerson : FTEntity
	{
		#region Private variables
		/// <summary>
		/// Int32.MinValue marks an ID that was never loaded. ImageID keeps it when
		/// INDIVIDUAL_IMAGE_ID is DBNull.
		/// </summary>
		private int _individualID = Int32.MinValue;
		private int _imageID = Int32.MinValue;
		private string _firstName = null;
		private string _lastName = null;
		private string _statusName = null;
		private string _subStatusName = null;
		private string _phoneNumber = null;
		private string _email = null;
		private int _householdID = Int32.MinValue;
		private People.Enum.OldGender _gender = CymeZa.Common.People.Enum.OldGender.Unspecified;
		private HouseholdAddress _householdPrimaryAddress = null;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Default Constructor for an Active Person
		/// </summary>
		/// <param name="dr">The DataReader that contains the information about the Active Person</param>
		public ActivePerson(IDataReader dr)
		{
			// The reader must already be positioned on a row and must expose every column read in
			// PopulateObjectFromDataReader, including nullable ones, because each is read by name.
			PopulateObjectFromDataReader(dr);
		}
		#endregion
		
		#region Public properties
		/// <summary>
		/// Gets the Unique Identifier for the Individual
		/// </summary>
		public int IndividualID
		{
			get{ return _individualID; }
		}

		/// <summary>
		/// Gets the Unique Identifier of the image for the Individual
		/// </summary>
		public int ImageID
		{
			get{ return _imageID; }
		}
		
		/// <summary>
		/// Gets the Full Name of the Individual
		/// </summary>
		public string FullName
		{
			// A null part concatenates as empty, so a missing first name gives a leading space,
			// e.g. " Smith".
			get{ return _firstName + " " + _lastName; }
		}
		
		/// <summary>
		/// Gets the First Name of the Individual
		/// </summary>
		public string FirstName
		{
			get{ return _firstName; }
		}
		
		/// <summary>
		/// Gets the Last Name of the Individual
		/// </summary>
		public string LastName
		{
			get{ return _lastName; }
		}

		/// <summary>
		/// Gets the Status of the Individual
		/// </summary>
		public string StatusName
		{
			get{ return _statusName; }
		}

		public string StatusDisplayName
		{
			get
			{
				// Example: "Active" and "Member" give "Active > Member". With no sub-status it is
				// just the status, which may be null.
				string result = _statusName;
				if (!string.IsNullOrEmpty(_subStatusName))
				{
					result += " > " + _subStatusName;
				}
				return result;
			}
		}

		/// <summary>
		/// Gets the SubStatus of the Individual
		/// </summary>
		public string SubStatusName
		{
			get{ return _subStatusName; }
		}

		/// <summary>
		/// Gets the HomePhone of the Individual
		/// </summary>
		public string PhoneNumber
		{
			get{ return _phoneNumber; }
		}
		
		/// <summary>
		/// Gets the EmailAddress of the Individual
		/// </summary>
		public string Email
		{
			get{ return _email; }
		}
		
		/// <summary>
		/// Gets the Unique Identifier for the Individual's Household
		/// </summary>
		public int HouseholdID
		{
			get{ return _householdID; }
		}
		
		/// <summary>
		/// Gets the Gender of the Individual
		/// </summary>
		public Enum.OldGender Gender
		{
			get{ return _gender;}
		}

		public HouseholdAddress HouseholdPrimaryAddress
		{
			get { return _householdPrimaryAddress; }
			set { _householdPrimaryAddress = value; }
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Fill the ActivePerson object with data from the datareader
		/// </summary>
		/// <param name="dr">The datareader used to fill the Active Person data</param>
		/// <returns>An Active Person object</returns>
		private ActivePerson PopulateObjectFromDataReader(IDataReader dr)
		{

			// These three columns are read without a DBNull check. Convert.ToInt32 throws on
			// DBNull, while Convert.ToString turns a DBNull last name into an empty string rather
			// than null.
			this._individualID = Convert.ToInt32(dr["INDIVIDUAL_ID"]);
			this._lastName = Convert.ToString(dr["LAST_NAME"]);
			this._householdID = Convert.ToInt32(dr["HOUSEHOLD_ID"]);

			if (!Convert.IsDBNull(dr["FIRST_NAME"]))
				this._firstName = Convert.ToString(dr["FIRST_NAME"]);

			if(!Convert.IsDBNull(dr["STATUS_NAME"]))
				this._statusName = Convert.ToString(dr["STATUS_NAME"]);

			if (!Convert.IsDBNull(dr["SUB_STATUS_NAME"]))
				this._subStatusName = dr["SUB_STATUS_NAME"].ToString();

			if(!Convert.IsDBNull(dr["INDIVIDUAL_IMAGE_ID"]))
				this._imageID = Convert.ToInt32(dr["INDIVIDUAL_IMAGE_ID"]);

			if(!Convert.IsDBNull(dr["EMAIL_ADDRESS"]))
				this._email = Convert.ToString(dr["EMAIL_ADDRESS"]);

			if(!Convert.IsDBNull(dr["HOME_PHONE"]))
				this._phoneNumber = Convert.ToString(dr["HOME_PHONE"]);
			
			// Empty text is skipped because Enum.Parse throws on it. Parsing ignores case, but a
			// name with no OldGender member still throws.
			if(!Convert.IsDBNull(dr["GENDER"]))
				if (!string.IsNullOrEmpty(dr["GENDER"].ToString()))
					this._gender = (Enum.OldGender)System.Enum.Parse(typeof(Enum.OldGender), Convert.ToString(dr["GENDER"]), true);


			// The constructor ignores this return value.
			return this;
		}
		#endregion



	}
}
