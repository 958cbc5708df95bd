namespace CymeZa.Common.People.Entity
{
    using System;
    using System.Collections;
    using System.Xml.Serialization;

    using CymeZa.Common.Entity;

    /// <summary>
    ///  Holds a [Client] collection
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Household))]
    public class HouseholdCollection : FTCollection
    {
        #region Constructors (1)

        /// <summary>
        /// 
        /// </summary>
        public HouseholdCollection() { }
        #endregion

        #region Methods (5)

        // Public Methods (5) 

        /// <summary>
        /// This method is useful as we need for FTCollection of household to be modifiable rather
        /// than ReadOnly. A readonly collection ensures people don't add to it inappropriately. This
        /// method overrides the base implementation to ensure that no Household can be added
        /// that is of the incorrect type.
        /// </summary>
        /// <param name="obj">This parameter must be of type Household.</param>
        /// <returns></returns>
        public override int Add(Object obj)
        {
            // Null or any non-Household is refused with int.MinValue rather than an exception, so
            // callers must check the return value.
            if (obj is Household) { return base.Add((Household)obj); }
            else return int.MinValue;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="household"></param>
        /// <returns></returns>
        public int Add(Household household)
        {
            // This must call base.Add. Add(household) would resolve to this overload and recurse.
            return base.Add(household);
        }

        /// <summary>
        /// Find a household in our collection by searching on
        /// the HouseholdID.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Household FindByID(int ID)
        {
            // The first match wins and null means not found. Add does not prevent duplicate
            // HouseholdIDs.
            Household testHousehold = null;
            foreach (Household household in this.Items)
            {
                if (household.HouseholdID == ID) 
                { 
                    testHousehold = household;
                    break;
                }
            }
            return testHousehold;
        }

        /// <summary>
        /// Gets a list of all HouseholdIDs stored in this collection and returns them as an ArrayList of values.
        /// </summary>
        /// <returns></returns>
        public ArrayList GetHouseholdIds()
        {
            // Each ID is boxed as an int, one per household in Items order, with duplicates kept.
            // An empty collection gives an empty list, never null.
            ArrayList householdIds = new ArrayList();
            foreach (Household household in this.Items)
            {
                householdIds.Add(household.HouseholdID);
            }
            return householdIds;
        }
        #endregion

        #region Operators (1)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public new Household this[int index]
        {
            // This hides the base indexer. The cast throws InvalidCastException if a stored item
            // is not a Household.
            get { return (Household)base[index]; }
            set { base[index] = value; }
        }

        #endregion
    }
}
