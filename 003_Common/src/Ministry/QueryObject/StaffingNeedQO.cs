/*
 * Holds filter values for staffing needs: job, activity and activity time IDs plus a staff count,
 * all ints starting at Int32.MinValue. Each property is a plain accessor with no validation.
 */
#region Namespaces

using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
    /// <summary>
    /// Defines a StaffingNeedQO object.
    /// </summary>
    [Serializable]
    public class StaffingNeedQO : FTQueryObject
    {
        public StaffingNeedQO()
        {
        }

        #region Properties
        
        int _jobID = Int32.MinValue;

        /// <summary>
        /// JobID
        /// </summary>
        public int JobID
        {
            get { return _jobID; }
            set { _jobID = value; }
        }

        int _activityID = Int32.MinValue;

        /// <summary>
        /// ActivityID
        /// </summary>
        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        int _activityTimeID = Int32.MinValue;

        /// <summary>
        /// ActivityTimeID
        /// </summary>
        public int ActivityTimeID
        {
            get { return _activityTimeID; }
            set { _activityTimeID = value; }
        }

        /// <summary>
        /// No range check, so 0 or a negative count is stored as given. Int32.MinValue means no
        /// count was assigned, which differs from an assigned 0.
        /// </summary>
        int _staffCount = Int32.MinValue;

        /// <summary>
        /// StaffCount
        /// </summary>
        public int StaffCount
        {
            get { return _staffCount; }
            set { _staffCount = value; }
        }
        
        #endregion
    }
}
