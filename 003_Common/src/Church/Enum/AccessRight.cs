using System;

namespace CymeZa.Common.Church.Enum {
    /// <summary>
    /// The access rights a user can hold (AccessRight.AccessRightID).
    /// </summary>
    [Serializable()]
    public enum AccessRight {
        /// <summary>
        /// Numbering starts at 1, so a default (zero) AccessRight matches no named right.
        /// </summary>
        RelationshipRead = 1,
        RelationshipWrite = 2
    }
}
