using System;

namespace CymeZa.Common.Church.Enum {
    /// <summary>
    /// The security groups access rights belong to (AccessRight.AccessRightGroupID).
    /// </summary>
    [Serializable()]
    public enum AccessRightGroupType {
    }
}
