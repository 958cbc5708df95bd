/*
 * Records one person's attendance at an activity instance. It holds the person (an individual or a
 * visitor id), their type and group, the instance and detail ids, tag and pager codes, and the
 * check-in machine with check-in and check-out times. It also holds an optional job with its title
 * and time served, plus name, birth date, type name and status name as text. Every field is a
 * plain value with no checks or cross-field rules; ints start at int.MinValue, strings at null,
 * and dates at NullUtil.DateTimeNull. IndividualInstanceCollection searches these by
 * IndividualInstanceID and IndividualID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class IndividualInstance : FTEntity
	{
        #region Member Variables
        /// <summary>
        /// Key of this attendance record itself; IndividualInstanceCollection.FindByID matches on
        /// it.
        /// </summary>
        private int _individualInstanceID = int.MinValue;
        /// <summary>
        /// Person id that IndividualInstanceCollection.FindByIndividualID and IndividualIds read.
        /// The same person can appear in several records.
        /// </summary>
        private int _individualID = int.MinValue;
        /// <summary>
        /// Separate from IndividualID; this class does not require that only one of the two is set.
        /// </summary>
        private int _visitorID = int.MinValue;
        private int _individualTypeID = int.MinValue;
        private int _activityInstanceID = int.MinValue;
        private int _activityDetailID = int.MinValue;
        private string _tagComment = null;
        private string _tagCode = null;
        private int _individualGroupID = int.MinValue;
        private int _checkInMachineID = int.MinValue;
        /// <summary>
        /// The date fields start at NullUtil.DateTimeNull rather than default(DateTime), so code
        /// that checks for an unset time must compare against that value.
        /// </summary>
        private DateTime _checkInTime = NullUtil.DateTimeNull;
        /// <summary>
        /// No rule here keeps CheckOutTime after CheckInTime; both are set independently.
        /// </summary>
        private DateTime _checkOutTime = NullUtil.DateTimeNull;
        private string _pagerCode = null;
        /// <summary>
        /// Optional job link; JobTitle and TimeServed are stored as separate text and are not read
        /// from a Job.
        /// </summary>
        private int _jobID = int.MinValue;
        private string _jobTitle = null;
        private string _individualName = null;
        private DateTime _dateOfBirth = NullUtil.DateTimeNull;
        private string _individualTypeName = null;
        private string _statusName = null;
        /// <summary>
        /// Stored as a string, not a number or TimeSpan, so any parsing is left to whoever reads
        /// it.
        /// </summary>
        private string _timeServed = null;

        #endregion

        #region Constructor
        public IndividualInstance()
        {
        }
        #endregion

        #region Properties

        public int IndividualInstanceID
        {
            get { return _individualInstanceID; }
            set { _individualInstanceID = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public int VisitorID
        {
            get { return _visitorID; }
            set { _visitorID = value; }
        }

        public int IndividualTypeID
        {
            get { return _individualTypeID; }
            set { _individualTypeID = value; }
        }

        public int ActivityInstanceID
        {
            get { return _activityInstanceID; }
            set { _activityInstanceID = value; }
        }

        public int ActivityDetailID
        {
            get { return _activityDetailID; }
            set { _activityDetailID = value; }
        }

        public string TagComment
        {
            get { return _tagComment; }
            set { _tagComment = value; }
        }

        public string TagCode
        {
            get { return _tagCode; }
            set { _tagCode = value; }
        }

        public int IndividualGroupID
        {
            get { return _individualGroupID; }
            set { _individualGroupID = value; }
        }

        public int CheckInMachineID
        {
            get { return _checkInMachineID; }
            set { _checkInMachineID = value; }
        }

        public DateTime CheckInTime
        {
            get { return _checkInTime; }
            set { _checkInTime = value; }
        }

        public DateTime CheckOutTime
        {
            get { return _checkOutTime; }
            set { _checkOutTime = value; }
        }
        
        public string PagerCode
        {
            get { return _pagerCode; }
            set { _pagerCode = value; }
        }

        public int JobID
        {
            get { return _jobID; }
            set { _jobID = value; }
        }

        public string JobTitle
        {
            get { return _jobTitle; }
            set { _jobTitle = value; }
        }

        public string IndividualName
        {
            get { return _individualName; }
            set { _individualName = value; }
        }

        
        public DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set { _dateOfBirth = value; }
        }

        public string IndividualTypeName
        {
            get { return _individualTypeName; }
            set { _individualTypeName = value; }
        }

        public string StatusName
        {
            get { return _statusName; }
            set { _statusName = value; }
        }
        public string TimeServed
        {
            get { return _timeServed; }
            set { _timeServed = value; }
        }
        #endregion
    }
}
