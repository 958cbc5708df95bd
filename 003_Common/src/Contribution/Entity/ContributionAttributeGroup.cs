/*
 * Holds one contribution attribute group (an ID and a name) and a typed collection of groups. The
 * properties only read and write their fields. The collection adds only ContributionAttributeGroup
 * objects and finds one by ID with a linear scan.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class ContributionAttributeGroup : FTEntity
    {
        #region Private fields

        /// <summary>
        /// The ID starts at int.MinValue and the name starts at null until they are set.
        /// </summary>
        private int _contributionAttributeGroupID = int.MinValue;
        private string _contributionAttributeGroupName = null;

        #endregion

        #region Constructors

        public ContributionAttributeGroup()
        {
        }
        #endregion

        #region Properties

        public int ContributionAttributeGroupID
        {
            get { return _contributionAttributeGroupID; }
            set { _contributionAttributeGroupID = value; }
        }

        public string ContributionAttributeGroupName
        {
            get { return _contributionAttributeGroupName; }
            set { _contributionAttributeGroupName = value; }
        }
       
        #endregion
    }


    /// <summary>
    /// Represents a collection of ContributionAttributeGroups.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ContributionAttributeGroup))]
    public class ContributionAttributeGroupCollection : FTCollection
    {
        public ContributionAttributeGroupCollection()
        {
        }

        #region Add methods

        /// <summary>
        /// Non-group objects and null are not added, and the method returns int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ContributionAttributeGroup)
            {
                return Add((ContributionAttributeGroup)obj);
            }
            return int.MinValue;
        }

        public int Add(ContributionAttributeGroup contributionAttributeGroup)
        {
            return base.Add(contributionAttributeGroup);
        }

        #endregion


        /// <summary>
        /// Returns the first group whose ID matches, scanning in collection order. It returns null
        /// on an empty collection or when nothing matches.
        /// </summary>
        public ContributionAttributeGroup FindByID(int ID)
        {
            ContributionAttributeGroup item = null;

            foreach (ContributionAttributeGroup contributionattributegroup in Items)
            {
                if (contributionattributegroup.ContributionAttributeGroupID == ID)
                {
                    item = contributionattributegroup;
                    break;

                }
            }

            return item;
        }

        

        public ContributionAttributeGroup this[int index]
        {
            get
            {
                // The cast assumes only ContributionAttributeGroup items are stored.
                return (ContributionAttributeGroup)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
