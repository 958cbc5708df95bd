/*
 * Describes one instance of a scheduled contribution: its schedule date, completion flag, retry
 * counters, status ID and a receipt ID, as plain serializable properties. ScheduledContributionID
 * ties it back to a ScheduledContribution. ScheduledContributionInstanceCollection filters
 * instances by that ID and by Complete.
 */
using System;

using CymeZa.Common.Contribution.Entity;
using CymeZa.Common.Util;

using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable()]
    public class ScheduledContributionInstance : FTEntity
    {
        public ScheduledContributionInstance()
        { ; }

        #region Property
        private int _scheduledContributionInstanceID = int.MinValue;
        public int ScheduledContributionInstanceID
        {
            get { return _scheduledContributionInstanceID; }
            set { _scheduledContributionInstanceID = value; }
        }

        private DateTime _scheduleDate = NullUtil.DateTimeNull;
        public DateTime ScheduleDate
        {
            get { return _scheduleDate; }
            set { _scheduleDate = value; }
        }

        private int _scheduledContributionID = int.MinValue;
        public int ScheduledContributionID
        {
            get { return _scheduledContributionID; }
            set { _scheduledContributionID = value; }
        }

        /// <summary>
        /// RetryCount and StatusRetryCount are separate counters that both start at int.MinValue
        /// rather than 0. Incrementing a fresh one without setting it first yields int.MinValue +
        /// 1.
        /// </summary>
        private int _retryCount = int.MinValue;
        public int RetryCount
        {
            get { return _retryCount; }
            set { _retryCount = value; }
        }

        private int _contributionReceiptID = int.MinValue;
        public int ContributionReceiptID
        {
            get { return _contributionReceiptID; }
            set { _contributionReceiptID = value; }
        }

        /// <summary>
        /// Starts false, so FindByComplete(false) also returns instances on which Complete was
        /// never assigned.
        /// </summary>
        private bool _complete = false;
        public bool Complete
        {
            get { return _complete; }
            set { _complete = value; }
        }

        private DateTime _dateCreated = NullUtil.DateTimeNull;
        public DateTime DateCreated
        {
            get { return _dateCreated; }
            set { _dateCreated = value; }
        }

        private int _ppReasonCodeID = int.MinValue;
        public int PpReasonCodeID
        {
            get { return _ppReasonCodeID; }
            set { _ppReasonCodeID = value; }
        }

        /// <summary>
        /// The field name uses Id while the property uses ID; both refer to the same int.
        /// </summary>
        private int _instanceStatusId = int.MinValue;
        public int InstanceStatusID
        {
            get { return _instanceStatusId; }
            set { _instanceStatusId = value; }
        }

        private int _statusRetryCount = int.MinValue;
        public int StatusRetryCount
        {
            get { return _statusRetryCount; }
            set { _statusRetryCount = value; }
        }

        /// <summary>
        /// Starts null, unlike ScheduledContribution's instance collection, which starts empty.
        /// Readers must check for null before iterating.
        /// </summary>
        private ContributionInstanceHistoryCollection _contributionInstanceHistorys = null;
        public ContributionInstanceHistoryCollection ContributionInstanceHistoryCollection
        {
            get { return _contributionInstanceHistorys; }
            set { _contributionInstanceHistorys = value; }
        }
        #endregion
    }
}
