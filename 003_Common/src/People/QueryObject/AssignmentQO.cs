/*
 * Query object that selects assignments for one individual, with two boolean switches named for
 * participant and staffing. The properties are declared above the fields they wrap.
 */
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject {
    /// <summary>
    /// Contains member variables for Assignment.
    /// </summary>
    [Serializable()]
    public class AssignmentQO : FTQueryObject {

        #region properties

        public int IndividualID {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public bool ShowParticipant
        {
            get { return _showParticipant; }
            set { _showParticipant = value; }
        }

        public bool ShowStaffing
        {
            get { return _showStaffing; }
            set { _showStaffing = value; }
        }
        #endregion

        #region member variables

        /// <summary>
        /// int.MinValue is the unset default for the ID, and both switches start false, so neither
        /// is on until a caller sets it.
        /// </summary>
        private int _individualID = int.MinValue;
        private bool _showParticipant = false;
        private bool _showStaffing = false;

        #endregion

        #region Constructors

        // default constructor
        public AssignmentQO() {
        }

        #endregion

    }
}
