/*
 * Links one individual to an activity and its detail, time and instance, plus group, registration
 * and end-instance references. Every integer starts at Int32.MinValue and LastMoveDate starts at
 * NullUtil.DateTimeNull. Each property is a plain get/set with no validation and no checks across
 * fields. The class is not sealed, and the collection also looks for a form-item-option subtype of
 * it.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
    /// <summary>
    /// Represents the IndividualAssignment table
    /// </summary>
    [Serializable]
    public class IndividualAssignment : FTEntity
    {	
        /// <summary>
        /// IndividualPrefID, not IndividualID, is the key that
        /// IndividualAssignmentCollection.FindByID matches on.
        /// </summary>
        private int _individualPrefID = Int32.MinValue;
        private int _individualID = Int32.MinValue;
        private int _activityID = Int32.MinValue;
        private int _activityDetailID = Int32.MinValue;
        private int _activityTimeID = Int32.MinValue;
        private int _activityInstanceID = Int32.MinValue;
        private int _individualGroupID = Int32.MinValue;
        private string _defaultTagComment = null;
        /// <summary>
        /// EndActivityInstanceID is set independently of ActivityInstanceID. Nothing here keeps the
        /// end instance at or after the start instance.
        /// </summary>
        private int _endActivityInstanceID = Int32.MinValue;
        // Added for Form functionality
        private int _individualRegistrationID = Int32.MinValue;

        // Added for last move date
        private DateTime _lastMoveDate = NullUtil.DateTimeNull;
        // Added last activity detail 
        private int _lastActivityDetail = Int32.MinValue;

        /// <summary>
        /// The constructor leaves every field at its starting value until a caller assigns it.
        /// </summary>
        public IndividualAssignment()
        {
        }

        #region Accessors and Mutators

        public int IndividualPrefID
        {
            get { return _individualPrefID; }
            set { _individualPrefID = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        public int ActivityDetailID
        {
            get { return _activityDetailID; }
            set { _activityDetailID = value; }
        }

        public int ActivityTimeID
        {
            get { return _activityTimeID; }
            set { _activityTimeID = value; }
        }

        public int ActivityInstanceID
        {
            get { return _activityInstanceID; }
            set { _activityInstanceID = value; }
        }

        public int IndividualGroupID
        {
            get { return _individualGroupID; }
            set { _individualGroupID = value; }
        }

        public string DefaultTagComment
        {
            get { return _defaultTagComment; }
            set { _defaultTagComment = value; }
        }

        public int EndActivityInstanceID
        {
            get { return _endActivityInstanceID; }
            set { _endActivityInstanceID = value; }
        }

        public int IndividualRegistrationID
        {
            get { return _individualRegistrationID; }
            set { _individualRegistrationID = value; }
        }

        public DateTime LastMoveDate
        {
            get { return _lastMoveDate; }
            set { _lastMoveDate = value; }
        }

        /// <summary>
        /// LastActivityDetail holds an integer ID. It is not the LastActivity object that
        /// Individual exposes.
        /// </summary>
        public int LastActivityDetail
        {
            get { return _lastActivityDetail; }
            set { _lastActivityDetail = value; }
        }

        #endregion
    }
}
