/*
 * Defines criteria for contact items: ID, name, item type, ministry, contact type, OldConItemID,
 * four three-state flags and a user-name switch. ContactTypeQO can hold one as nested criteria.
 * Each integer starts at Int32.MinValue, the name at null, and each TriBool flag at TriBool.Null
 * rather than a true or false value.
 */
using System; 


namespace CymeZa.Common.Church.QueryObject.Contacts
{
	[Serializable]
	public class ContactItemQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        #region Attributes
        private int _contactItemID = System.Int32.MinValue;

        private string _contactItemName = null;

        private int _contactItemTypeID = System.Int32.MinValue;

        private int _ministryID = System.Int32.MinValue;

        /// <summary>
        /// MultipleClose, IsVolunteer, IsConfidential and DispositionRequiredOnClose each start at
        /// TriBool.Null. A flag the caller never sets therefore differs from one set to False.
        /// </summary>
        private CymeZa.Common.Enum.TriBool _multipleClose = CymeZa.Common.Enum.TriBool.Null;

        private CymeZa.Common.Enum.TriBool _isVolunteer = CymeZa.Common.Enum.TriBool.Null;

        private int _oldConItemID = System.Int32.MinValue;
        
        private CymeZa.Common.Enum.TriBool _isConfidential = CymeZa.Common.Enum.TriBool.Null;
        /// <summary>
        /// Declared with no access modifier, which C# treats as private, the same as the
        /// neighbouring fields.
        /// </summary>
        int _contactTypeID = System.Int32.MinValue;

        private CymeZa.Common.Enum.TriBool _dispositionRequiredOnClose = CymeZa.Common.Enum.TriBool.Null;

        /// <summary>
        /// A plain bool that starts true. Unlike the TriBool flags it has no third value, so it is
        /// on unless a caller turns it off.
        /// </summary>
        private bool _isFullUserName = true;
        #endregion

        /// <summary>
        /// Holds column-name constants, of which ContactItemName is the only one. Because it is
        /// const, its text is compiled into every caller that uses it, so changing it requires
        /// rebuilding those callers.
        /// </summary>
        public class OrderByColumn
        {
            public const string ContactItemName = "CONTACT_ITEM_NAME";
        }

        public ContactItemQO() { }

        #region Properties

        public int ContactItemID
        {
            get { return this._contactItemID; }
            set { this._contactItemID = value; }
        }

        public string ContactItemName
        {
            get { return this._contactItemName; }
            set { this._contactItemName = value; }
        }

        public int ContactItemTypeID
        {
            get { return this._contactItemTypeID; }
            set { this._contactItemTypeID = value; }
        }

        public int MinistryID
        {
            get { return this._ministryID; }
            set { this._ministryID = value; }
        }

        public int ContactTypeID
        {
            get { return this._contactTypeID; }
            set { this._contactTypeID = value; }
        }

        public CymeZa.Common.Enum.TriBool MultipleClose
        {
            get { return this._multipleClose; }
            set { this._multipleClose = value; }
        }


        public CymeZa.Common.Enum.TriBool IsVolunteer
        {
            get { return this._isVolunteer; }
            set { this._isVolunteer = value; }
        }

        public int OldConItemID
        {
            get { return this._oldConItemID; }
            set { this._oldConItemID = value; }
        }

        public CymeZa.Common.Enum.TriBool IsConfidential
        {
            get { return this._isConfidential; }
            set { this._isConfidential = value; }
        }

        public CymeZa.Common.Enum.TriBool DispositionRequiredOnClose
        {
            get { return this._dispositionRequiredOnClose; }
            set { this._dispositionRequiredOnClose = value; }
        }

        public bool IsFullUserName
        {
            get { return this._isFullUserName; }
            set { this._isFullUserName = value; }
        }
        #endregion
	}
}
