/*
 * Query object that narrows a requirement search to one activity, adding a single activity ID on
 * top of the fields inherited from RequirementQO.
 */
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject {
    /// <summary>
    /// Contains member variables for ActivityRequirement.
    /// </summary>
    [Serializable()]
    public class ActivityRequirementQO : RequirementQO {

        #region member variables
        
        /// <summary>
        /// Starts at int.MinValue, the default the ID fields in these query objects use until a
        /// caller assigns one.
        /// </summary>
        private int _activityID = int.MinValue;

        #endregion
        #region constructor

        // Default Constructor
        public ActivityRequirementQO() {

        }
        #endregion

        #region properties

        public int ActivityID {
            get { return _activityID; }
            set { _activityID = value; }
        }
        #endregion

    }
}
