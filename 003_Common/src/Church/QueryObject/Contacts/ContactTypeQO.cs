/*
 * Gathers criteria for contact types by ID, name and OldConTypeID. A caller can attach a nested
 * ContactItemQO plus activity-instance and activity-schedule criteria. Each nested object is null
 * until assigned, and both integers start at Int32.MinValue.
 */
using System; 
using CymeZa.Common.Church.QueryObject; 
using CymeZa.Common.Ministry.QueryObject; 

namespace CymeZa.Common.Church.QueryObject.Contacts
{
	[Serializable]
	public class ContactTypeQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        private ContactItemQO _contactItemQO = null;

        /// <summary>
        /// Two fields share the ActivityInstanceQO type. ServiceTimeQO and PreAssignmentTimeQO each
        /// read and write their own field, so assigning one leaves the other untouched.
        /// </summary>
        private ActivityInstanceQO _serviceTimeQO;
        private ActivityInstanceQO _preAssignTimeQO;
        private ActivityScheduleQO _preAssignScheduleQO;

        private int _contactTypeID = System.Int32.MinValue;

        private string _contactTypeName = null;

        private int _oldConTypeID = System.Int32.MinValue;

        public ContactTypeQO() { }

		#region Properties

		public int ContactTypeID
		{
			get { return _contactTypeID; }
			set { _contactTypeID = value; }
		}

		public string ContactTypeName
		{
			get { return _contactTypeName; }
			set { _contactTypeName = value; }
		}

		public int OldConTypeID
		{
			get { return _oldConTypeID; }
			set { _oldConTypeID = value; }
		}


        public ContactItemQO ContactItemQO
        {
            get { return this._contactItemQO; }
            set { this._contactItemQO = value; }
        }


        public ActivityInstanceQO ServiceTimeQO
        {
            get { return _serviceTimeQO; }
            set { _serviceTimeQO = value; }
        }

        public ActivityScheduleQO PreAssignmentScheduleQO
        {
            get { return this._preAssignScheduleQO; }
            set { this._preAssignScheduleQO = value; }
        }

        public ActivityInstanceQO PreAssignmentTimeQO
        {
            get { return this._preAssignTimeQO; }
            set { this._preAssignTimeQO = value; }
        }
        #endregion
	}
}
