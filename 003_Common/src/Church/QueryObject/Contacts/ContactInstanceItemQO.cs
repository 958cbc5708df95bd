/*
 * Describes search criteria for contact instance items. It holds IDs for the item, its instance,
 * the parent contact item, the individual and household, status, ministry, activity detail and
 * disposition, plus created and modified timestamps. It sits under ContactInstanceQO and can in
 * turn carry an IndividualContactQO, forming the middle link of that nesting. Integer IDs start at
 * Int32.MinValue, dates at NullUtil.DateTimeNull, and references at null.
 */
using System; 
using CymeZa.Common.Util; 
using CymeZa.Common.People.QueryObject.Notes;


namespace CymeZa.Common.Church.QueryObject.Contacts
{
	[Serializable]
	public class ContactInstanceItemQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        /// <summary>
        /// Has no initializer, so this nested criteria object is null until a caller assigns
        /// IndividualContactQO.
        /// </summary>
        private IndividualContactQO   _individualContactQO;

        private int _contactInstanceItemID = System.Int32.MinValue;

        private int _contactItemID = System.Int32.MinValue;

        private int _contactInstanceID = System.Int32.MinValue;
        
        /// <summary>
        /// IndividualID and HouseholdID here are separate from the same-named fields on
        /// ContactInstanceQO and IndividualContactQO; nothing copies values between the levels.
        /// </summary>
        private int _individualID = System.Int32.MinValue;

        private int _householdID = System.Int32.MinValue;

        private System.DateTime _createdDatetime = NullUtil.DateTimeNull;

        private System.DateTime _modifiedDatetime = NullUtil.DateTimeNull;

        private int _contactItemStatusID = System.Int32.MinValue;

        private int _ministryID = System.Int32.MinValue;

        private int _activityDetailID = System.Int32.MinValue;

        private int _contactDispositonID = System.Int32.MinValue;


        /// <summary>
        /// Auto-property of type Show with no initializer, so it holds that type's default value
        /// until set.
        /// </summary>
        public Show ContactsFor { get; set; }


        /// <summary>
        /// Nullable, unlike the other IDs: an unset EmailID reads as null, not Int32.MinValue.
        /// </summary>
        private int? _emailID;

        /// <summary>
        /// A public field rather than a property, starting false. Anything holding the object can
        /// change it without going through an accessor.
        /// </summary>
        public bool Searching = false;

        public ContactInstanceItemQO() { }

        #region Properties
        public int ContactInstanceItemID
        {
            get { return this._contactInstanceItemID; }
            set { this._contactInstanceItemID = value; }
        }

        public int ContactItemID
        {
            get { return this._contactItemID; }
            set { this._contactItemID = value; }
        }

        public int ContactInstanceID
        {
            get { return this._contactInstanceID; }
            set { this._contactInstanceID = value; }
        }

        public int IndividualID
        {
            get { return this._individualID; }
            set { this._individualID = value; }
        }
		

		public int HouseholdID
        {
            get { return this._householdID; }
            set { this._householdID = value; }
        }


        public System.DateTime CreatedDatetime
        {
            get { return this._createdDatetime; }
            set { this._createdDatetime = value; }
        }

        public System.DateTime ModifiedDatetime
        {
            get { return this._modifiedDatetime; }
            set { this._modifiedDatetime = value; }
        }

        public int ContactItemStatusID
        {
            get { return this._contactItemStatusID; }
            set { this._contactItemStatusID = value; }
        }

        public int MinistryID
        {
            get { return this._ministryID; }
            set { this._ministryID = value; }
        }

        public int ActivityDetailID
        {
            get { return this._activityDetailID; }
            set { this._activityDetailID = value; }
        }

        public int ContactDispositonID
        {
            get { return this._contactDispositonID; }
            set { this._contactDispositonID = value; }
        }


        public int? EmailID
        {
            get { return _emailID; }
            set { _emailID = value; }
        }

        public IndividualContactQO IndividualContactQO
        {
            get { return this._individualContactQO; }
            set { this._individualContactQO = value; }
        }
		#endregion
	}
}
