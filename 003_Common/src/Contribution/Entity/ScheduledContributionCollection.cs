/*
 * Typed FTCollection of ScheduledContribution objects with a lookup by ScheduledContributionID. It
 * declares no typed indexer of its own, and XmlInclude registers the element type for
 * XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable()]
    [XmlInclude(typeof(ScheduledContribution))]
    public class ScheduledContributionCollection : FTCollection
    {
        #region Constructor
        public ScheduledContributionCollection()
        { ; }
        #endregion

        #region Methods
        /// <summary>
        /// Returns int.MinValue and stores nothing for null or any other type.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ScheduledContribution)
                return Add((ScheduledContribution)obj);
            else
                return int.MinValue;
        }

        public int Add(ScheduledContribution scheduledContribution)
        {
            return base.Add(scheduledContribution);
        }
        #endregion

        #region Navigation
        /// <summary>
        /// Returns the first element whose ID matches, or null.
        /// </summary>
        public ScheduledContribution FindByID( int ID )
        {
            ScheduledContribution scheduledContribution = null;

            foreach (ScheduledContribution a_scheduledContribution in Items)
            {
                if (a_scheduledContribution.ScheduledContributionID == ID)
                {
                    scheduledContribution = a_scheduledContribution;
                    break;
                }
            }

            return scheduledContribution;
        }
        #endregion
    }
}
