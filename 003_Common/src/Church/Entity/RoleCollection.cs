using System;
using Foundation.Common;
using Fellowship = CymeZa.Common;
using CymeZa.Common.Church;
using CymeZa.Common.Church.Enum;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity {
    /// <summary>
    /// A collection of Roles
    /// </summary>
    [Serializable()]
    public class RoleCollection : FTCollection {
        /// <summary>
        /// Default constructor for class
        /// </summary>
        public RoleCollection() { }


        /// <summary>
        /// Overridden method. Use a more specific method whenever possible.
        /// </summary>
        public override int Add(object obj) {
            // Only Role instances are added. Any other object, null included, is skipped, and
            // Int32.MinValue comes back.
            if (obj is Role) {
                return Add((Role)obj);
            } else return System.Int32.MinValue;
        }

        /// <summary>
        /// Adds an Role to the collection.
        /// </summary>
        public int Add(Role role) {
            return base.Add(role);
        }
    }
}
