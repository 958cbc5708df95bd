/*
 * Carries two integer criteria, a contact disposition ID and an application ID, on top of the
 * FTQueryObject base. ContactDispositionQO can hold one of these as nested criteria.
 */
namespace CymeZa.Common.Church.QueryObject.Contacts
{
	[System.Serializable]
	public class ContactDispositionApplicationQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        #region Attributes
        /// <summary>
        /// Both IDs start at Int32.MinValue instead of 0, so an unassigned value can be told apart
        /// from a real zero.
        /// </summary>
        private int _contactDispositionID = System.Int32.MinValue;

        private int _applicationID = System.Int32.MinValue;

        #endregion

    	public ContactDispositionApplicationQO() { }

        #region Properties

        public int ContactDispositionID
        {
            get { return this._contactDispositionID; }
            set { this._contactDispositionID = value; }
        }

        public int ApplicationID
        {
            get { return this._applicationID; }
            set { this._applicationID = value; }
        }
        #endregion
	}
}
