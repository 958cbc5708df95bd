/*
 * Holds criteria for one individual contact record: its ID, the contact instance item it belongs
 * to, the individual, when it happened, method and action IDs, and two notes. It is the innermost
 * object in the nesting that starts at ContactInstanceQO and passes through ContactInstanceItemQO.
 * Integers start at Int32.MinValue, the date at NullUtil.DateTimeNull, and the notes at null.
 */
using System; 
using CymeZa.Common.Util; 

namespace CymeZa.Common.Church.QueryObject.Contacts
{
	[Serializable]
	public class IndividualContactQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        private int _individualContactID = System.Int32.MinValue;

        /// <summary>
        /// Separate from the ContactInstanceItemID on ContactInstanceItemQO, even when this object
        /// is nested there; nothing copies one to the other.
        /// </summary>
        private int _contactInstanceItemID = System.Int32.MinValue;

        private int _individualID = System.Int32.MinValue;
        
        /// <summary>
        /// Starts at NullUtil.DateTimeNull, the same starting value the other contact query objects
        /// use for their dates.
        /// </summary>
        private System.DateTime _individualContactDatetime = NullUtil.DateTimeNull;
               
        private int _contactMethodID = System.Int32.MinValue;
        
        /// <summary>
        /// The ordinary note and the confidential note are independent fields, both null until set.
        /// Writing one never changes the other.
        /// </summary>
        private string _individualContactNote = null;
        
        private int _individualContactActionID = System.Int32.MinValue;
                
        private string _confidentialContactNote = null;

        public IndividualContactQO() { }

        #region Properties

        public int IndividualContactID
        {
            get { return this._individualContactID; }
            set { this._individualContactID = value; }
        }

        public int ContactInstanceItemID
        {
            get { return this._contactInstanceItemID; }
            set { this._contactInstanceItemID = value; }
        }

        public int IndividualID
        {
            get { return this._individualID; }
            set { this._individualID = value; }
        }
               
        public System.DateTime IndividualContactDatetime
        {
            get { return this._individualContactDatetime; }
            set { this._individualContactDatetime = value; }
        }

        public int ContactMethodID
        {
            get { return this._contactMethodID; }
            set { this._contactMethodID = value; }
       } 

        public string IndividualContactNote
        {
            get { return this._individualContactNote; }
            set { this._individualContactNote = value; }
        }

        public int IndividualContactActionID
        {
            get { return this._individualContactActionID; }
            set { this._individualContactActionID = value; }
        }

        public string ConfidentialContactNote
        {
            get { return this._confidentialContactNote; }
            set { this._confidentialContactNote = value; }
        }
        #endregion
	}
}
