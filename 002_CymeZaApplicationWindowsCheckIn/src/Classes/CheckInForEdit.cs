/*
 * Holds the state of one check-in while it is being edited. That state is the data row and detail
 * row view it came from, the kiosk check box showing it, the ids of the individual, activity and
 * job, and flags for new, checked-in, delete and registration. Every member is a plain get/set
 * pair except IsCheckedIn, whose setter also updates IsDelete. Callers should therefore set IsNew
 * before IsCheckedIn.
 */
using System.Data;
using SwitchKioskControls;


namespace CymeZa.Application.Windows.CheckIn.Classes
{
    public class CheckInForEdit
    {
        private DataRow _activeCheckinRow;

        private DataRowView _activeDetailCheckinRowView;

        private TwoLineCheckBox _activeCheckinButton;

        /// <summary>
        /// Each id field starts at -1 and keeps that value until a caller assigns one, so -1 is
        /// what a reader gets for an id never set.
        /// </summary>
        private int _individualId = -1;

        private int _activityDetailId = -1;

        private int _defaultActivityGroupId = -1;

        private int _defaultActivityDetailId = -1;

        private int _individualTypeId = -1;

        private string _individualTypeName = "";

        private int _individualGroupId = -1;

        private int _jobId = -1;

        /// <summary>
        /// Defaults to Assignment until DetailType is assigned.
        /// </summary>
        private ActivityDetailType _actDetType = ActivityDetailType.Assignment;

        /// <summary>
        /// A fresh object counts as new, so setting IsCheckedIn leaves IsDelete untouched until
        /// IsNew is set to false.
        /// </summary>
        private bool _isNew = true;

        private bool _isDelete = false;

        /// <summary>
        /// Defaults to Never, so no registration is required unless a caller changes it.
        /// </summary>
        private AssignmentRequiredType _needsRegistration = AssignmentRequiredType.Never;

        private bool _isCheckedIn = false;

        private bool _hasNewRegistration = false;

        /// <summary>
        /// Kinds of activity detail a check-in can carry, stored through DetailType.
        /// </summary>
        public enum ActivityDetailType { Assignment, BestAgeFit, CheckedIn, Typical, Unassigned, GroupAssignment };

        // assignment required status
        public enum AssignmentRequiredType { Never, Always, Optional }

        public CheckInForEdit()
        {

        }

        public DataRow ActiveCheckinRow
        {
            get { return _activeCheckinRow; }
            set { _activeCheckinRow = value; }
        }

        public DataRowView ActiveDetailCheckinRowView
        {
            get { return _activeDetailCheckinRowView; }
            set { _activeDetailCheckinRowView = value; }
        }

        public int IndividualId
        {
            get { return _individualId; }
            set { _individualId = value; }
        }

        public int ActivityDetailId
        {
            get { return _activityDetailId; }
            set { _activityDetailId = value; }
        }

        public int DefaultActivityGroupId
        {
            get { return _defaultActivityGroupId; }
            set { _defaultActivityGroupId = value; }
        }

        public int DefaultActivityDetailId
        {
            get { return _defaultActivityDetailId; }
            set { _defaultActivityDetailId = value; }
        }

        public int IndividualGroupId
        {
            get { return _individualGroupId; }
            set { _individualGroupId = value; }
        }

        public int IndividualTypeId
        {
            get { return _individualTypeId; }
            set { _individualTypeId = value; }
        }

        public string IndividualTypeName
        {
            get { return _individualTypeName; }
            set { _individualTypeName = value; }
        }

        public int JobId
        {
            get { return _jobId; }
            set { _jobId = value; }
        }


        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        /// <summary>
        /// Set directly here or derived by the IsCheckedIn setter; whichever runs last decides the
        /// value.
        /// </summary>
        public bool IsDelete
        {
            get { return _isDelete; }
            set { _isDelete = value; }
        }

        public AssignmentRequiredType NeedsRegistration
        {
            get { return _needsRegistration; }
            set { _needsRegistration = value; }
        }

        public bool HasNewRegistration
        {
            get { return _hasNewRegistration; }
            set { _hasNewRegistration = value; }
        }

        public ActivityDetailType DetailType
        {
            get { return _actDetType; }
            set { _actDetType = value; }
        }

        public bool IsCheckedIn
        {
            get { return _isCheckedIn; }
            set
            {
                _isCheckedIn = value;

                // For an existing check-in, clearing the flag marks it for deletion and setting it
                // again cancels that; for a new one IsDelete is left as it was. Example: with
                // IsNew false, IsCheckedIn false gives IsDelete true, then IsCheckedIn true gives
                // false. The value is derived only at this moment, so changing IsNew afterwards
                // does not recompute IsDelete.
                if (!_isCheckedIn & !_isNew)
                    _isDelete = true;
                else if (_isCheckedIn && !_isNew)
                    _isDelete = false;
            }
        }

        /// <summary>
        /// Keeps a reference to the kiosk check box for this check-in; nothing in this class reads
        /// or changes the control itself.
        /// </summary>
        public TwoLineCheckBox ActiveCheckinButton
        {
            get { return _activeCheckinButton; }
            set { _activeCheckinButton = value; }
        }
    }
}
