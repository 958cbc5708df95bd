/*
 * Holds filter values for activity registration schedules: schedule ID, form ID, activity time ID
 * and activity instance ID. All are ints starting at Int32.MinValue, each read and written through
 * a plain accessor with no checks.
 */
#region Namespaces

using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
    /// <summary>
    /// Defines a RegistrationScheduleQO object.
    /// </summary>
    [Serializable]
    public class RegistrationScheduleQO : FTQueryObject
    {
        public RegistrationScheduleQO()
        {
        }

        #region Properties
        
        /// <summary>
        /// Int32.MinValue, not 0, is the starting value. Code testing whether this ID was given
        /// must compare with Int32.MinValue.
        /// </summary>
        int _activityRegistrationScheduleID = Int32.MinValue;

        /// <summary>
        /// ActivityRegistrationScheduleID
        /// </summary>
        public int ActivityRegistrationScheduleID
        {
            get { return _activityRegistrationScheduleID; }
            set { _activityRegistrationScheduleID = value; }
        }

        int _formID = Int32.MinValue;

        /// <summary>
        /// FormID
        /// </summary>
        public int FormID
        {
            get { return _formID; }
            set { _formID = value; }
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

        int _activityInstanceID = Int32.MinValue;

        /// <summary>
        /// ActivityInstanceID
        /// </summary>
        public int ActivityInstanceID
        {
            get { return _activityInstanceID; }
            set { _activityInstanceID = value; }
        }
        
        #endregion
    }
}
