/*
 * Collects criteria for contact instances: contact type, household, individual, contact date, an
 * image as bytes, a note, and links to an activity instance, volunteer and registration instance.
 * It is the outer level of a nesting: it holds a ContactInstanceItemQO, which may in turn hold an
 * IndividualContactQO. Every ID starts at Int32.MinValue and every reference starts null.
 */
using System; 
using CymeZa.Common.Util; 

namespace CymeZa.Common.Church.QueryObject.Contacts
{
	[Serializable]
	public class ContactInstanceQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        /// <summary>
        /// Optional nested item criteria, null unless set. The ContactInstanceID, IndividualID and
        /// HouseholdID on this object and on the nested one are separate fields and are not kept in
        /// step.
        /// </summary>
        private ContactInstanceItemQO _contactInstanceItemQO = null;

        private int _contactInstanceID = System.Int32.MinValue;

        private int _contactTypeID = System.Int32.MinValue;
                
        private int _householdID = System.Int32.MinValue;
        
        private int _individualID = System.Int32.MinValue;

        /// <summary>
        /// Starts at NullUtil.DateTimeNull rather than default(DateTime), matching the date fields
        /// on the other contact query objects.
        /// </summary>
        private System.DateTime _contactDatetime = NullUtil.DateTimeNull;
        
        /// <summary>
        /// The getter returns the stored array reference itself, so changes a caller makes to the
        /// returned bytes also change this object's data.
        /// </summary>
        private byte[] _contactImage = null;

        private string _note = null;

        private int _activityInstanceID = System.Int32.MinValue;

        private int _volunteerID = System.Int32.MinValue;

        private int _registrationInstanceID = System.Int32.MinValue;
            
		private int _oldConInstID = System.Int32.MinValue;

    	public ContactInstanceQO() { }

		#region Properties

		public int ContactInstanceID
		{
			get { return _contactInstanceID; }
			set { _contactInstanceID = value; }
		}

		public int ContactTypeID
		{
            get { return this._contactTypeID; }
            set { this._contactTypeID = value; }
        }

        public int HouseholdID
        {
            get { return this._householdID; }
            set { this._householdID = value; }
        }

        public int IndividualID
        {
            get { return this._individualID; }
            set { this._individualID = value; }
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
            get { return this._activityInstanceID; }
            set { this._activityInstanceID = value; }
        }

        public int VolunteerID
        {
            get { return this._volunteerID; }
            set { this._volunteerID = value; }
        }

        public int RegistrationInstanceID
        {
            get { return this._registrationInstanceID; }
            set { this._registrationInstanceID = value; }
        }

        public int OldConInstID
        {
            get { return this._oldConInstID; }
            set { this._oldConInstID = value; }
        }

 
        public ContactInstanceItemQO ContactInstanceItemQO
        {
            get { return this._contactInstanceItemQO; }
            set { this._contactInstanceItemQO = value; }
        }
		#endregion
	}
}
