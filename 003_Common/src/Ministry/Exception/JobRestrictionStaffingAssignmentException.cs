/*
 * Carries a staffing-assignment failure as an FTException, with two extra values: a flag and an
 * untyped array of messages. The three constructors only pass their arguments on to FTException.
 * Both extra values therefore start at their field defaults, and a caller has to assign them
 * through the properties after construction. The class is marked [Serializable] and keeps the
 * protected (SerializationInfo, StreamingContext) constructor that this pattern expects.
 */
#region Namespaces

using System;
using System.Runtime.Serialization;

using CymeZa.Common.Exception;

#endregion

namespace CymeZa.Common.Ministry.Exception
{
    /// <summary>
    /// Defines a JobRestrictionStaffingAssignmentException object.
    /// </summary>
    [Serializable]
    public class JobRestrictionStaffingAssignmentException : FTException
    {
        #region Properties

        /// <summary>
        /// Untyped System.Array, so the element type is not enforced. It stays null unless a caller
        /// assigns it.
        /// </summary>
        private Array _restrictionMessages;

        /// <summary>
        /// Starts true, so a new exception reports true until a caller sets it to false. The
        /// serialization constructor reads neither field from info, so a deserialized instance also
        /// has true here and null messages.
        /// </summary>
        private bool _enforceRestriction = true;

        /// <summary>
        /// EnforceRestriction
        /// </summary>
        public bool EnforceRestriction
        {
            get { return _enforceRestriction; }
            set { _enforceRestriction = value; }
        }

        /// <summary>
        /// RestrictionMessages
        /// </summary>
        public Array RestrictionMessages
        {
            get { return _restrictionMessages; }
            set { _restrictionMessages = value; }
        }

        #endregion

        /// <summary>
        /// JobRestrictionStaffingAssignmentException
        /// </summary>
        /// <param name="message">The message.</param>
        public JobRestrictionStaffingAssignmentException(string message) : base(message)
        {
        }

        /// <summary>
        /// JobRestrictionStaffingAssignmentException
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public JobRestrictionStaffingAssignmentException(string message, System.Exception inner)
                                                : base(message, inner)
        {
        }

        /// <summary>
        /// JobRestrictionStaffingAssignmentException
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected JobRestrictionStaffingAssignmentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
