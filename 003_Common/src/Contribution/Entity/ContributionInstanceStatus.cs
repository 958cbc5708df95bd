/*
 * Holds one contribution instance status (an ID and a name) and a typed collection of statuses.
 * The properties are plain accessors. The collection adds only ContributionInstanceStatus objects
 * and finds one by ContributionInstanceStatusID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class ContributionInstanceStatus : FTEntity
    {
        #region Private fields

            /// <summary>
            /// The ID starts at int.MinValue and the name starts at null until they are set.
            /// </summary>
            private int _contributionInstanceStatusID = int.MinValue;
            private string _contributionInstanceStatusName = null;

        #endregion

        #region Constructors
        public ContributionInstanceStatus()
        {
        }
        #endregion

        #region Properties

        public int ContributionInstanceStatusID
        {
            get { return _contributionInstanceStatusID; }
            set { _contributionInstanceStatusID = value; }
        }

        public string ContributionInstanceStatusName
        {
            get { return _contributionInstanceStatusName; }
            set { _contributionInstanceStatusName = value; }
        }
       
        #endregion
    }


    /// <summary>
    /// Represents a collection of ContributionInstanceStatuss.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ContributionInstanceStatus))]
    public class ContributionInstanceStatusCollection : FTCollection
    {
        public ContributionInstanceStatusCollection()
        {
        }

        #region Add methods

        /// <summary>
        /// Other types and null are not added, and the method returns int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ContributionInstanceStatus)
            {
                return Add((ContributionInstanceStatus)obj);
            }
            return int.MinValue;
        }

        public int Add(ContributionInstanceStatus contributionInstanceStatus)
        {
            return base.Add(contributionInstanceStatus);
        }

        #endregion


        /// <summary>
        /// Linear search that returns the first status whose ID matches, or null for an empty
        /// collection or when nothing matches.
        /// </summary>
        public ContributionInstanceStatus FindByID(int ID)
        {
            ContributionInstanceStatus item = null;

            foreach (ContributionInstanceStatus contributioninstancestatus in Items)
            {
                if (contributioninstancestatus.ContributionInstanceStatusID == ID)
                {
                    item = contributioninstancestatus;
                    break;

                }
            }

            return item;
        }

        

        public ContributionInstanceStatus this[int index]
        {
            get
            {
                // The cast assumes only ContributionInstanceStatus items are stored.
                return (ContributionInstanceStatus)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
