/*
 * Records one background-check request made through a processor account: who it is for, when it
 * was made, a retry count, its status, the processor's tracking number and the returned report
 * XML. ProcessorAccountID is the field that ProcessorRequestCollection.FindByProcessorID filters
 * on, and TrackingNumber is what FindByTrackingNumber matches. IndividualRequirement, Individual
 * and User are object references that start null and change only when a caller assigns them.
 */
using System;

using CymeZa.Common.Church.Entity;
using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.BackgroundCheck
{
	[Serializable()] 
	public class ProcessorRequest : FTEntity
	{
        #region Private Variables

        private int _processorRequestID                 = NullUtil.Int;
        private int _individualID                       = NullUtil.Int;
        private int _retryCount                         = NullUtil.Int;
        private DateTime _requestDate                   = NullUtil.DateTimeNull;
        /// <summary>
        /// Unlike the other fields, status starts at Submitted, so a freshly built request already
        /// reports Submitted before anyone sets it.
        /// </summary>
        private BackgroundCheckStatus _backgroundCheckStatus 
                                                        = BackgroundCheckStatus.Submitted;
        /// <summary>
        /// FindByTrackingNumber skips any request whose TrackingNumber NullUtil.IsNull reports as
        /// null, so a request left at this initial value cannot be found by tracking number.
        /// </summary>
        private string _trackingNumber                  = NullUtil.String();
        private string _reportXml                       = NullUtil.String();	
        private int _processorAccountID = NullUtil.Int;
        /// <summary>
        /// Nothing in this class loads these three references; they stay null until assigned.
        /// </summary>
        private IndividualRequirement _individualRequirement = null;

        private HouseholdIndividual _individual = null;
        private User _user = null;

        #endregion

        #region Constructors

        public ProcessorRequest()
        {
        }
        #endregion

        #region Properties

        public int RetryCount
        {
            get { return this._retryCount; }
            set { this._retryCount = value; }
        }

        public int ProcessorRequestID
		{
            get { return this._processorRequestID; }
            set { this._processorRequestID = value; }
		}

        public int IndividualID
        {
            get { return this._individualID; }
            set { this._individualID = value; }
        }

        public DateTime RequestDate
        {
            get { return this._requestDate; }
            set { this._requestDate = value; }
        }

        public BackgroundCheckStatus BackgroundCheckStatus
        {
            get { return this._backgroundCheckStatus; }
            set { this._backgroundCheckStatus = value; }
        }

        public string TrackingNumber
        {
            get { return this._trackingNumber; }
            set  { this._trackingNumber = value; }
        }

        public string ReportXml
        {
            get { return this._reportXml; }
            set { this._reportXml = value; }
        }

        public int ProcessorAccountID
        {
            get { return this._processorAccountID; }
            set { this._processorAccountID = value; }
        }

        public IndividualRequirement IndividualRequirement
        {
            get { return this._individualRequirement; }
            set { this._individualRequirement = value; }
        }

        public HouseholdIndividual Individual
        {
            get{ return this._individual; }
            set{ this._individual = value; }
        }

        public User User
        {
            get { return this._user; }
            set { this._user = value; }
        }

		#endregion

	}
}
