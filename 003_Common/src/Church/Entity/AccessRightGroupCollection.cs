using System;
using Foundation.Common;
using Fellowship = CymeZa.Common;
using CymeZa.Common.Church;
using CymeZa.Common.Church.Enum;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity {
    /// <summary>
    /// A collection of AccessRightGroups.
    /// </summary>
    [Serializable()]
    public class AccessRightGroupCollection : FTCollection {
        /// <summary>
        /// Default constructor for class
        /// </summary>
        public AccessRightGroupCollection() {}

        /// <summary>
        /// Overridden method. Use a more specific method whenever possible.
        /// </summary>
        public override int Add(object obj) {
            // Only AccessRightGroup instances are added. Any other object, null included, is
            // skipped, and Int32.MinValue comes back instead of an index.
            if (obj is AccessRightGroup) {
                return Add((AccessRightGroup) obj);
            }
            else return System.Int32.MinValue;
        }

        /// <summary>
        /// Adds an AccessRightGroup to the collection.
        /// </summary>
        public int Add(AccessRightGroup accessRightGroup) {
            return base.Add(accessRightGroup);
        }
    }
}
