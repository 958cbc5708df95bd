/*
 * Links a contribution attribute to a contribution receipt through a pair of IDs, and defines a
 * typed collection of these links. The entity holds only the two IDs. The collection adds only
 * link objects and finds one by its attribute ID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class ContributionAttributeContributionReceipt : FTEntity
    {
        #region Private fields

        /// <summary>
        /// Both IDs start at int.MinValue until they are set, so a link with either value still at
        /// int.MinValue is incomplete.
        /// </summary>
        private int _contributionAttributeID = int.MinValue;
        private int _contributionReceiptID = int.MinValue;

        #endregion

        #region Constructors

        public ContributionAttributeContributionReceipt()
        {
        }
        #endregion

        #region Properties

        public int ContributionAttributeID
        {
            get { return _contributionAttributeID; }
            set { _contributionAttributeID = value; }
        }

        public int ContributionReceiptID
        {
            get { return _contributionReceiptID; }
            set { _contributionReceiptID = value; }
        }
       
        #endregion
    }


    /// <summary>
    /// Represents a collection of ContributionAttributeContributionReceipts.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ContributionAttributeContributionReceipt))]
    public class ContributionAttributeContributionReceiptCollection : FTCollection
    {
        public ContributionAttributeContributionReceiptCollection()
        {
        }

        #region Add methods

        /// <summary>
        /// Objects of any other type, and null, are not added, and the method returns int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ContributionAttributeContributionReceipt)
            {
                return Add((ContributionAttributeContributionReceipt)obj);
            }
            return int.MinValue;
        }

        public int Add(ContributionAttributeContributionReceipt contributionAttributeContributionReceipt)
        {
            return base.Add(contributionAttributeContributionReceipt);
        }

        #endregion


        /// <summary>
        /// Matches on ContributionAttributeID, not ContributionReceiptID. It returns the first link
        /// for that attribute and skips any later links with the same attribute, or returns null if
        /// none matches.
        /// </summary>
        public ContributionAttributeContributionReceipt FindByID(int ID)
        {
            ContributionAttributeContributionReceipt item = null;

            foreach (ContributionAttributeContributionReceipt contributionattributecontributionreceipt in Items)
            {
                if (contributionattributecontributionreceipt.ContributionAttributeID == ID)
                {
                    item = contributionattributecontributionreceipt;
                    break;
                }

            }

            return item;
        }

        

        public ContributionAttributeContributionReceipt this[int index]
        {
            get
            {
                // The cast assumes each item is a ContributionAttributeContributionReceipt.
                return (ContributionAttributeContributionReceipt)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
