using System;

namespace CymeZa.Common.Church.Enum {
    /// <summary>
    /// Whether a role is one the church defined.
    /// </summary>
    [Serializable()]
    public enum RoleType {
        /// <summary>
        /// The only member is 1, so a default (zero) RoleType names no member.
        /// </summary>
        UserDefined = 1
    }
}
