/*
 * Gathers criteria for contact dispositions: an ID, a name, one application ID or a list of them,
 * and an optional nested ContactDispositionApplicationQO. Every reference field starts null and
 * each integer starts at Int32.MinValue. The properties only store and return values, with no
 * checks.
 */
using System.Collections; 


namespace CymeZa.Common.Church.QueryObject.Contacts
{
	[System.Serializable]
	public class ContactDispositionQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        #region Attributes
        private int _contactDispositionID = System.Int32.MinValue;

        private string _contactDispositionName = null;

        private int _applicationID = System.Int32.MinValue;

        /// <summary>
        /// This is an untyped ArrayList, so its elements are object and nothing here checks their
        /// type. It is also independent of ApplicationID: setting one leaves the other unchanged.
        /// </summary>
        private System.Collections.ArrayList _applicationIDs = null;

        /// <summary>
        /// Null until a caller attaches one. The ApplicationID on this object and the one inside
        /// this nested object are separate fields.
        /// </summary>
        private ContactDispositionApplicationQO _contactDispositionApplicationQO = null;

        #endregion
		
    	public ContactDispositionQO() { }

        #region Properties

        public int ContactDispositionID
        {
            get { return this._contactDispositionID; }
            set { this._contactDispositionID = value; }
        }

        public string ContactDispositionName
        {
            get { return this._contactDispositionName; }
            set { this._contactDispositionName = value; }
        }

        public int ApplicationID
        {
            get { return this._applicationID; }
            set { this._applicationID = value; }
        }

        public System.Collections.ArrayList ApplicationIDs
        {
            get { return this._applicationIDs; }
            set { this._applicationIDs = value; }
        }

        public ContactDispositionApplicationQO ContactDispositionApplicationQO
        {
            get { return this._contactDispositionApplicationQO; }
            set { this._contactDispositionApplicationQO = value; }
        }
        #endregion
	}
}
