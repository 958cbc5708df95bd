/*
 * Models an individual together with the household they belong to, extending Individual with
 * household keys, the member role, contact collections and counts of related records. The contact
 * views such as Phones and EmailAddresses are rebuilt on each read by filtering the one
 * Communications collection. Validate adds an email format check after the base validation. The
 * member role is stored once as an enum and exposed both as that enum and as an integer.
 */
using System;
using System.Text.RegularExpressions;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.Contribution.Entity;
using CymeZa.Common.People.Entity.Gifted;
using CymeZa.Common.Church.Entity.Contacts;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Contains Individual properties as well as a household that the
	/// individual belongs to.
	/// </summary>
	[Serializable()]
	public class HouseholdIndividual : Individual
	{
		#region Constructors
		public HouseholdIndividual()
		{
		}

		public HouseholdIndividual(Int32 individualID)
		{
			this.IndividualID = individualID;
		}

		public HouseholdIndividual(Int32 individualID, String individualName)
		{
			this.IndividualID = individualID;
			this.Name = individualName;
		}

		public HouseholdIndividual(Int32 individualID, String individualName, String firstName, String lastName)
		{
			this.IndividualID = individualID;
			this.Name = individualName;
			this.FirstName = firstName;
			this.LastName = lastName;
		}
		#endregion

		#region Columns
		// used to bind to the UI
		public struct Columns
		{
			public const String ID = "Individual_ID";
			public const String Name = "Individual_Name";
			public const String FirstName = "FIRST_NAME";
			public const String GoesBy = "GOES_BY";
			public const String LastName = "LAST_NAME";
			public const String Gender = "GENDER";
		}
		#endregion

		#region Properties

		/// <summary>
		/// Int32.MinValue is the starting value until a household is assigned; HCode tests it
		/// through NullUtil.IsNull.
		/// </summary>
		private int _householdID = Int32.MinValue;
		public int HouseholdID
		{
			get { return _householdID; }
			set { _householdID = value; }
		}

		/// <summary>
		/// Computed from HouseholdID on every read, so it always follows the current ID: when
		/// NullUtil.IsNull reports the ID as unset the result is an empty string, otherwise the
		/// ID's decimal text is encrypted with the HCode value type.
		/// </summary>
		public string HCode
		{
			get
			{
				string hcode = string.Empty;
				if (!NullUtil.IsNull(_householdID))
				{
					hcode = EncryptionUtil.EncryptValue(_householdID.ToString(), Common.Enum.EncryptionValueType.HCode);
				}

				return hcode;

			}
			// Assignments are accepted and discarded, so a value set here never reaches the
			// getter.
			set
			{
				// do nothing, it's readonly at this point
			}
		}

		private string _oldHsdID;
		public string OldHsdID
		{
			get { return _oldHsdID; }
			set { _oldHsdID = value; }
		}

		private int _householdTypeID = Int32.MinValue;
		public int HouseholdTypeID
		{
			get { return _householdTypeID; }
			set { _householdTypeID = value; }
		}

		/// <summary>
		/// A new instance starts as Head, and HouseholdMemberTypeID reports that as its integer
		/// until either property is set.
		/// </summary>
		private Enum.HouseholdMemberType _householdMemberType = Enum.HouseholdMemberType.Head;
		/// <summary>
		/// Gets or sets the type of the household member.
		/// This is a friendly value that maps to an enumerated type.
		/// </summary>
		/// <value>The type of the household member.</value>
		/// <remarks>
		/// This is used to replace the OLI integer ID.  In our database
		/// the value is a fixed integer so there is no need to query
		/// another table to get the value.
		/// </remarks>
		public Enum.HouseholdMemberType HouseholdMemberType
		{
			get { return _householdMemberType; }
			set { _householdMemberType = value; }
		}

		private int _householdMemberTypeID = Int32.MinValue;
		/// <summary>
		/// Allows getter and setter to be used by Linq to Sql
		/// </summary>
		public int HouseholdMemberTypeID
		{
			// Reads the enum, not _householdMemberTypeID, so after HouseholdMemberType is set to X
			// this returns (int)X even if the integer field still holds an older value.
			get { return (int) _householdMemberType; }
			set
			{
				_householdMemberTypeID = value;
				// The integer is cast with no range check: setting 7 stores enum value 7 whether
				// or not the enum names it, and the getter then returns 7.
				_householdMemberType = (Enum.HouseholdMemberType)_householdMemberTypeID;
			}
		}

		/// <summary>
		/// Kept apart from the enum and not updated when either member-type property changes.
		/// </summary>
		private string _householdMemberTypeName = String.Empty;
		public string HouseholdMemberTypeName
		{
			get { return _householdMemberTypeName; }
			set { _householdMemberTypeName = value; }
		}

		private bool _isAuthorized = true;
		public bool IsAuthorized
		{
			get { return _isAuthorized; }
			set { _isAuthorized = value; }
		}

		private string _name;
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		private HouseholdAddressCollection _addresses = new HouseholdAddressCollection();
		public HouseholdAddressCollection Addresses
		{
			get { return _addresses; }
			set { _addresses = value; }
		}

		private HouseholdCommunicationCollection _communications = new HouseholdCommunicationCollection();
		public HouseholdCommunicationCollection Communications
		{
			get { return _communications; }
			set { _communications = value; }
		}

		/// <summary>
		/// Each of these four views builds a new collection on every read by filtering
		/// Communications on GeneralType; adding to or removing from the result leaves
		/// Communications unchanged, though the items are the same objects.
		/// </summary>
		public HouseholdCommunicationCollection Phones
		{
			get { return _communications.GetPhoneTypes(); }
		}

		/// <summary>
		/// EmailWebAddress communications
		/// </summary>
		public HouseholdCommunicationCollection EmailWebAddresses
		{
			get { return _communications.GetEmailWebTypes(); }
		}

		/// <summary>
		/// EmailAddress communications
		/// </summary>
		public HouseholdCommunicationCollection EmailAddresses
		{
			get { return _communications.GetEmailTypes(); }
		}

		/// <summary>
		/// Web address communication
		/// </summary>
		public HouseholdCommunicationCollection WebAddresses
		{
			get { return _communications.GetWebTypes(); }
		}

		/// <summary>
		/// These related collections are null until assigned, so check them before enumerating.
		/// </summary>
		private ContributionReceiptCollection _contributionReceipts;
		public ContributionReceiptCollection ContributionReceipts
		{
			get { return _contributionReceipts; }
			set { _contributionReceipts = value; }
		}

		private IndividualAttributeCollection _individualAttributes;
		public IndividualAttributeCollection IndividualAttributes
		{
			get { return _individualAttributes; }
			set { _individualAttributes = value; }
		}

		private IndividualRequirementCollection _individualRequirements;
		public IndividualRequirementCollection IndividualRequirements
		{
			get { return _individualRequirements; }
			set { _individualRequirements = value; }
		}

		private GiftedIndividualCollection _giftedIndividuals;
		public GiftedIndividualCollection GiftedIndividuals
		{
			get { return _giftedIndividuals; }
			set { _giftedIndividuals = value; }
		}

		private IndividualDeleteCollection _individualDeletes;
		public IndividualDeleteCollection IndividualDeletes
		{
			get { return _individualDeletes; }
			set { _individualDeletes = value; }
		}

		private IndividualAssignmentCollection _individualAssignments;
		public IndividualAssignmentCollection IndividualAssignments
		{
			get { return _individualAssignments; }
			set { _individualAssignments = value; }
		}

		private ContactInstanceCollection _contactInstances;
		public ContactInstanceCollection ContactInstances
		{
			get { return _contactInstances; }
			set { _contactInstances = value; }
		}

		/// <summary>
		/// The counts are stored values starting at zero; nothing here recomputes them from the
		/// related collections.
		/// </summary>
		private int _notesCount = 0;
		public int NotesCount
		{
			get { return _notesCount; }
			set { _notesCount = value; }
		}

		private int _contactItemsCount = 0;
		public int ContactItemsCount
		{
			get { return _contactItemsCount; }
			set { _contactItemsCount = value; }
		}

		private int _groupsCount = 0;
		public int GroupsCount
		{
			get { return _groupsCount; }
			set { _groupsCount = value; }
		}

		private int _attributesCount = 0;
		public int AttributesCount
		{
			get { return _attributesCount; }
			set { _attributesCount = value; }
		}

		private int _formsCount = 0;
		public int FormsCount
		{
			get { return _formsCount; }
			set { _formsCount = value; }
		}

		/// <summary>
		/// Get friendly display name for an individual.
		/// </summary>
		public String HouseholdMemberName
		{
			// Joins CasualName and LastName with a space and appends a comma and Suffix only when
			// Suffix is non-empty: A, B and Jr give "A B, Jr", while an empty suffix gives "A B".
			get
			{
				if (!String.IsNullOrEmpty(this.Suffix))
				{
					return this.CasualName + " " + this.LastName + ", " + this.Suffix;
				}
				else
				{
					return this.CasualName + " " + this.LastName;
				}
			}
		}

		public string InFellowshipID
		{
			get;
			set;
		}

		public bool HasConverted { get; set; }

		#endregion

		#region public methods

		public override bool Validate()
		{
			// The base result is not used on its own; the answer comes from IsValid after the
			// email checks below have been able to add messages.
			base.Validate();

			// EmailAddresses holds only communications whose GeneralType is E, so phone and web
			// entries are not checked.
			foreach (HouseholdCommunication email in EmailAddresses)
			{
				Regex regexMatch = new Regex(@"^\s*([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5})\s*$");

				// The value is HTML-encoded before it is put inside the strong tags; a null
				// CommunicationValue makes IsMatch throw ArgumentNullException.
				if (!regexMatch.IsMatch(email.CommunicationValue))
					this.ErrorMessages.Add("Email", "<strong>" + System.Net.WebUtility.HtmlEncode(email.CommunicationValue) + "</strong> is not a valid email address.");
			}

			return this.IsValid;
		}
		#endregion
	}
}
