namespace CymeZa.Common.People.Entity
{
    using System;
    using System.Xml.Serialization;

    using CymeZa.Common.Entity;
    using CymeZa.Common.Util;

    /// <summary>
    /// [Client] Authorization record Entity
    /// </summary>
    [Serializable]
    public class HouseholdAuthorization : FTEntity
    {
        #region Fields (4)
        /// <summary>
        /// int.MinValue marks an ID that has not been assigned yet. The Find methods compare raw
        /// values, so a search for int.MinValue matches records whose ID was never set.
        /// </summary>
        private int _householdAuthorizationID = int.MinValue;
        private int _householdID = int.MinValue;
        private string _personName = null;
        /// <summary>
        /// NullUtil.DateTimeNull stands in for "no date", because DateTime itself cannot be null.
        /// </summary>
        private DateTime _authorizationDate = NullUtil.DateTimeNull;
        #endregion

        #region Constructors (1)

        /// <summary>
        /// Default constructor.
        /// </summary>
        public HouseholdAuthorization() { }
        #endregion
        #region Properties (4)

        /// <summary>
        /// Auto Increment Primary key
        /// </summary>
        public int HouseholdAuthorizationID
        {
            get { return _householdAuthorizationID; }
            set { _householdAuthorizationID = value; }
        }
        /// <summary>
        /// Foreign key
        /// </summary>
        public int HouseholdID
        {
            get { return _householdID; }
            set { _householdID = value; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string PersonName
        {
            get { return _personName; }
            set { _personName = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public DateTime AuthorizationDate
        {
            get { return _authorizationDate; }
            set { _authorizationDate = value; }
        }
        #endregion
    }

    /// <summary>
    /// Holds a collection of HouseholdAuthorizations that returned from a query.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(HouseholdAuthorization))]
    public class HouseholdAuthorizationCollection : FTCollection
    {
        #region Constructors (1)

        /// <summary>
        /// 
        /// </summary>
        public HouseholdAuthorizationCollection() { }

        #endregion
        #region Methods (5)

        // Public Methods (5) 

        /// <summary>
        /// This method is useful as we need for FTCollection of authorizations to be modifiable rather
        /// than ReadOnly. A readonly collection ensures people don't add to it inappropriately. This
        /// method overrides the base implementation to ensure that no HouseholdAuthorization can be added
        /// that is of the incorrect type.
        /// </summary>
        /// <param name="obj">This parameter must be of type HouseholdAuthorization.</param>
        /// <returns></returns>
        public override int Add(Object obj)
        {
            // Anything else, null included, is refused without an exception. Callers must check
            // for the int.MinValue return instead of expecting a throw.
            if (obj is HouseholdAuthorization) { return Add((HouseholdAuthorization)obj); }
            else return int.MinValue;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="householdAuthorization"></param>
        /// <returns></returns>
        public int Add(HouseholdAuthorization householdAuthorization)
        {
            // This must call base.Add. A plain Add here would bind to this same overload and
            // recurse forever.
            return base.Add(householdAuthorization);
        }

        /// <summary>
        /// Find a HouseholdAuthorization in our collection by searching on
        /// the HouseholdAuthorizationID.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public HouseholdAuthorization FindByID(int ID)
        {
            // Returns the first match in Items order, or null when nothing matches. Add does not
            // check IDs for uniqueness, so later duplicates are never reached.
            HouseholdAuthorization authorization = null;
            foreach (HouseholdAuthorization householdAuthorization in this.Items)
            {
                if (householdAuthorization.HouseholdAuthorizationID == ID) 
                { 
                    authorization = householdAuthorization;
                    break;
                }
            }
            return authorization;
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="householdID"></param>
        /// <returns></returns>
        public HouseholdAuthorizationCollection FindByHouseholdID(int householdID)
        {
            // Always returns a new collection, which is empty rather than null when no
            // authorization belongs to the household.
            HouseholdAuthorizationCollection authorizations = new HouseholdAuthorizationCollection();
            foreach (HouseholdAuthorization householdAuthorization in this.Items)
            {
                if (householdAuthorization.HouseholdID == householdID)
                {
                    authorizations.Add(householdAuthorization);
                }
            }
            return authorizations;
        }

        #endregion
        #region Operators (1)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public new HouseholdAuthorization this[int index]
        {
            // The new modifier hides the base indexer, so only code typed as this collection gets
            // the cast. The cast throws InvalidCastException if a stored item is not a
            // HouseholdAuthorization.
            get { return (HouseholdAuthorization)base[index]; }
            set { base[index] = value; }
        }

        #endregion
    }
}
