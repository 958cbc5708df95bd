/*
 * Holds one contribution attribute (an ID, name, description, group ID and a count of
 * contributions), plus a typed collection of attributes. The properties are plain field accessors.
 * The collection adds only ContributionAttribute objects and finds one by ContributionAttributeID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class ContributionAttribute : FTEntity
    {
        #region Private fields

        /// <summary>
        /// Integer fields start at int.MinValue until they are set.
        /// </summary>
        private int _contributionAttributeID = int.MinValue;
        private string _contributionAttributeName = null;
        private string _contributionAttributeDescription = null;
        /// <summary>
        /// The name matches ContributionAttributeGroup's key. Nothing in this class checks that
        /// such a group exists.
        /// </summary>
        private int _contributionAttributeGroupID = int.MinValue;
        /// <summary>
        /// The count is a stored value, not computed here. It stays int.MinValue unless it is
        /// filled in, so callers should check it before showing or adding it.
        /// </summary>
        private int _numberContributionsWithAttribute = int.MinValue;

        #endregion

        #region Constructors

        public ContributionAttribute()
        {
        }
        #endregion

        #region Properties

        public int ContributionAttributeID
        {
            get { return _contributionAttributeID; }
            set { _contributionAttributeID = value; }
        }

        public string ContributionAttributeName
        {
            get { return _contributionAttributeName; }
            set { _contributionAttributeName = value; }
        }

        public string ContributionAttributeDescription
        {
            get { return _contributionAttributeDescription; }
            set { _contributionAttributeDescription = value; }
        }

        public int ContributionAttributeGroupID
        {
            get { return _contributionAttributeGroupID; }
            set { _contributionAttributeGroupID = value; }
        }

        public int NumberContributionsWithAttribute
        {
            get { return _numberContributionsWithAttribute; }
            set { _numberContributionsWithAttribute = value; }
        }
       
        #endregion
    }


    /// <summary>
    /// Represents a collection of ContributionAttributes.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ContributionAttribute))]
    public class ContributionAttributeCollection : FTCollection
    {
        public ContributionAttributeCollection()
        {
        }

        #region Add methods

        /// <summary>
        /// Non-attribute objects and null are not added, and the method returns int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ContributionAttribute)
            {
                return Add((ContributionAttribute)obj);
            }
            return int.MinValue;
        }

        public int Add(ContributionAttribute contributionAttribute)
        {
            return base.Add(contributionAttribute);
        }

        #endregion


        /// <summary>
        /// Returns the first attribute whose ContributionAttributeID equals ID, in collection
        /// order, or null if none matches.
        /// </summary>
        public ContributionAttribute FindByID(int ID)
        {
            ContributionAttribute item = null;

            foreach (ContributionAttribute contributionattribute in Items)
            {
                if (contributionattribute.ContributionAttributeID == ID)
                {
                    item = contributionattribute;
                    break;

                }
            }

            return item;
        }

        

        public ContributionAttribute this[int index]
        {
            get
            {
                // The cast assumes only ContributionAttribute items were stored.
                return (ContributionAttribute)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
