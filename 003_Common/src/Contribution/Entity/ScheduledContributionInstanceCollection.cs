/*
 * Typed FTCollection of ScheduledContributionInstance objects with a first-match lookup by
 * instance ID and two filters, one on Complete and one on ScheduledContributionID. Each filter
 * walks Items in order and adds matches to a new collection. Results are never null and hold the
 * same instance objects as the source.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Contribution.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable()]
    [XmlInclude(typeof(ScheduledContributionInstance))]
    public class ScheduledContributionInstanceCollection : FTCollection
    {
        #region Constructor
        public ScheduledContributionInstanceCollection()
        { ; }
        #endregion

        #region Methods
        /// <summary>
        /// Null or any other type is not stored; the caller gets int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ScheduledContributionInstance)
                return Add((ScheduledContributionInstance)obj);
            else
                return int.MinValue;
        }

        public int Add(ScheduledContributionInstance scheduledContributionInstance)
        {
            return base.Add(scheduledContributionInstance);
        }
        #endregion

        #region Navigation
        /// <summary>
        /// Stops at the first match, so with duplicate IDs later elements are never returned. Null
        /// means no match.
        /// </summary>
        public ScheduledContributionInstance FindByID( int ID )
        {
            ScheduledContributionInstance scheduledContributionInstance = null;

            foreach (ScheduledContributionInstance a_scheduledContributionInstance in Items)
            {
                if (a_scheduledContributionInstance.ScheduledContributionInstanceID == ID)
                {
                    scheduledContributionInstance = a_scheduledContributionInstance;
                    break;
                }
            }

            return scheduledContributionInstance;
        }

        /// <summary>
        /// Exact match on the Complete flag. An empty collection comes back when nothing matches or
        /// the source is empty.
        /// </summary>
        public ScheduledContributionInstanceCollection FindByComplete( bool isComplete )
        {
            ScheduledContributionInstanceCollection scheduledContributionInstances = new ScheduledContributionInstanceCollection();

            foreach (ScheduledContributionInstance scheduledContributionInstance in this.Items)
            {
                if (scheduledContributionInstance.Complete == isComplete)
                {
                    scheduledContributionInstances.Add(scheduledContributionInstance);
                }
            }

            return scheduledContributionInstances;
        }

        /// <summary>
        /// Matches each instance's own ScheduledContributionID field and consults no
        /// ScheduledContribution object. Instances whose field was never set match only
        /// int.MinValue.
        /// </summary>
        public ScheduledContributionInstanceCollection FindByScheduledContributionID( int scheduledContributionID )
        {
            ScheduledContributionInstanceCollection scheduledContributionInstances = new ScheduledContributionInstanceCollection();

            foreach (ScheduledContributionInstance scheduledContributionInstance in this.Items)
            {
                if (scheduledContributionInstance.ScheduledContributionID == scheduledContributionID)
                {
                    scheduledContributionInstances.Add(scheduledContributionInstance);
                }
            }

            return scheduledContributionInstances;
        }
        #endregion
    }
}
