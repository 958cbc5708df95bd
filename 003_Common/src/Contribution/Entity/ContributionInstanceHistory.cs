/*
 * Holds one contribution instance history entry as four integer IDs: its own ID, a PpReasonCodeID,
 * a scheduled instance ID and a status ID. It also defines a typed collection of these entries.
 * The properties only store values, and no ID is checked against the other entities. The
 * collection adds only ContributionInstanceHistory objects and finds entries by
 * ContributionInstanceHistoryID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class ContributionInstanceHistory : FTEntity
    {
        #region Private fields

            /// <summary>
            /// All four IDs start at int.MinValue until they are set.
            /// </summary>
            private int _contributionInstanceHistoryID = int.MinValue;
            private int _ppReasonCodeID = int.MinValue;
            private int _scheduledContributionInstanceID = int.MinValue;
            /// <summary>
            /// The name matches ContributionInstanceStatus's key. No lookup or check against that
            /// class happens here.
            /// </summary>
            private int _contributionInstanceStatusID = int.MinValue;

        #endregion

        #region Constructors

        public ContributionInstanceHistory()
        {
        }
        #endregion

        #region Properties

        public int ContributionInstanceHistoryID
        {
            get { return _contributionInstanceHistoryID; }
            set { _contributionInstanceHistoryID = value; }
        }

        public int PpReasonCodeID
        {
            get { return _ppReasonCodeID; }
            set { _ppReasonCodeID = value; }
        }

        public int ScheduledContributionInstanceID
        {
            get { return _scheduledContributionInstanceID; }
            set { _scheduledContributionInstanceID = value; }
        }

        public int ContributionInstanceStatusID
        {
            get { return _contributionInstanceStatusID; }
            set { _contributionInstanceStatusID = value; }
        }
       
        #endregion
    }


    /// <summary>
    /// Represents a collection of ContributionInstanceHistorys.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ContributionInstanceHistory))]
    public class ContributionInstanceHistoryCollection : FTCollection
    {
        public ContributionInstanceHistoryCollection()
        {
        }

        #region Add methods

        /// <summary>
        /// Anything other than a ContributionInstanceHistory, including null, is not added, and the
        /// method returns int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ContributionInstanceHistory)
            {
                return Add((ContributionInstanceHistory)obj);
            }
            return int.MinValue;
        }

        public int Add(ContributionInstanceHistory contributionInstanceHistory)
        {
            return base.Add(contributionInstanceHistory);
        }

        #endregion


        /// <summary>
        /// Scans in collection order and returns the first entry with a matching history ID, or
        /// null when none matches. It does not search by the scheduled instance or status IDs.
        /// </summary>
        public ContributionInstanceHistory FindByID(int ID)
        {
            ContributionInstanceHistory item = null;

            foreach (ContributionInstanceHistory contributioninstancehistory in Items)
            {
                if (contributioninstancehistory.ContributionInstanceHistoryID == ID)
                {
                    item = contributioninstancehistory;
                    break;

                }
            }

            return item;
        }

        

        public ContributionInstanceHistory this[int index]
        {
            get
            {
                // The cast assumes each stored item is a ContributionInstanceHistory.
                return (ContributionInstanceHistory)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
