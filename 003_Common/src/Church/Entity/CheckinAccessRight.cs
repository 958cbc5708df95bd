/*
 * Holds two public check-in flags; a new instance allows regular check-in and disallows self
 * check-in until a caller changes them.
 */
using System;
using Foundation.Common;
using Fellowship = CymeZa.Common;
using CymeZa.Common.Church;
using CymeZa.Common.Church.Enum;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity {
    /// <summary>
    /// Defines which check-in options are allowed.
    /// </summary>
    [Serializable()]
    public class CheckinAccessRight {
        public bool IsCheckinAllowed = true;
        public bool IsSelfCheckinAllowed = false;


    }
}
