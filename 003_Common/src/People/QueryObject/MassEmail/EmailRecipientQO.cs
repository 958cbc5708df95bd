/*
 * Serializable criteria for a single email recipient. Integer keys default to Int32.MinValue and
 * strings to null, each marking a value not yet assigned. It holds keys named for the email,
 * recipient group, household, individual and communication value, plus an address and merge data.
 * No property validates or derives anything; every value passes through exactly as set.
 */
using System;

namespace CymeZa.Common.People.QueryObject.MassEmail
{
    [System.Serializable]
    public class EmailRecipientQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _emailRecipientID = System.Int32.MinValue;
        int _emailRecipientGroupID = System.Int32.MinValue;
        string _address = null;
        Guid _messageID = System.Guid.Empty;
        int _householdID = System.Int32.MinValue;
        int _individualID = System.Int32.MinValue;
        int _statusID = System.Int32.MinValue;
        int _emailID = System.Int32.MinValue;
        int _communicationValueID = System.Int32.MinValue;
        /// <summary>
        /// MergeData is a plain string with no parsing here, so its format is fixed only by
        /// whatever assigns it.
        /// </summary>
        string _mergeData = null;

        /// <summary>
        /// Carries the group type on the recipient itself. This class has no nested
        /// EmailRecipientGroupQO to hold it instead.
        /// </summary>
        int _emailRecipientGroupTypeID = System.Int32.MinValue;

        public EmailRecipientQO() {}

        public int EmailRecipientID
        {
            get{ return _emailRecipientID; }
            set{ _emailRecipientID = value; }
        }

        public int StatusID
        {
            get{ return _statusID; }
            set{ _statusID = value; }
        }

        public int EmailID
        {
            get{ return _emailID; }
            set{ _emailID = value; }
        }

        public int EmailRecipientGroupID
        {
            get{ return _emailRecipientGroupID; }
            set{ _emailRecipientGroupID = value; }
        }

        public string Address
        {
            get{ return _address; }
            set{ _address = value; }
        }

        public Guid MessageID
        {
            get{ return _messageID; }
            set{ _messageID = value; }
        }

        public int HouseholdID
        {
            get{ return _householdID; }
            set{ _householdID = value; }
        }

        public int IndividualID
        {
            get{ return _individualID; }
            set{ _individualID = value; }
        }

        public int CommunicationValueID
        {
            get{ return _communicationValueID; }
            set{ _communicationValueID = value; }
        }

        public string MergeData
        {
            get{ return _mergeData; }
            set{ _mergeData = value; }
        }

        public int EmailRecipientGroupTypeID
        {
            get{ return _emailRecipientGroupTypeID; }
            set{ _emailRecipientGroupTypeID = value; }
        }
    }
}
