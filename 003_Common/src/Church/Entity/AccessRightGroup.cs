using System;
using Foundation.Common;
using Fellowship = CymeZa.Common;
using CymeZa.Common.Church;
using CymeZa.Common.Church.Enum;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity {
    /// <summary>
    /// A group of access rights.
    /// </summary>
    [Serializable()]
    public class AccessRightGroup : Fellowship.Entity.FTEntity {
        // Members
        private int _accessRightGroupID = System.Int32.MinValue;
        /// <summary>
        /// Nothing here sets AccessRightGroupID on the rights added to AccessRights.
        /// </summary>
        private string _accessRightGroupName = null;

        // Reference members
        private AccessRightCollection _accessRights = null;

        // Properties

        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public int AccessRightGroupID {
            get { return this._accessRightGroupID; }
            set { this._accessRightGroupID = value; }
        }
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public String AccessRightGroupName {
            get { return this._accessRightGroupName; }
            set { this._accessRightGroupName = value; }
        }


        // Reference properties

        /// <summary>
        /// Gets the list of access rights in this group.
        /// </summary>
        public AccessRightCollection AccessRights {
            get {
				// This property is get-only and created on first read. It is never null, and it
				// can only be filled through the returned instance, never replaced.
				if (this._accessRights == null) {
                    this._accessRights = new AccessRightCollection();
                }
                return this._accessRights;
            }
        }

        
    }
}
