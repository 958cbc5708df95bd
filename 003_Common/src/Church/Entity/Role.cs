using System;
using Foundation.Common;
using Fellowship = CymeZa.Common;
using CymeZa.Common.Church;
using CymeZa.Common.Church.Enum;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity {
    /// <summary>
    /// A security role with its access rights.
    /// </summary>
    [Serializable()]
    public class Role : Fellowship.Entity.FTEntity {
        // Members
        private int _roleID = System.Int32.MinValue;
        /// <summary>
        /// A new role is RoleType.UserDefined unless its type is set.
        /// </summary>
        private RoleType _roleType = RoleType.UserDefined;
        /// <summary>
        /// The ID reads Int32.MinValue until assigned. The name and description stay null until
        /// set.
        /// </summary>
        private String _roleName = null;
        private String _roleDescription = null;

        // Reference members
        private AccessRightCollection _accessRights = null;

        // Properties
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public int RoleID {
            get { return this._roleID; }
            set { this._roleID = value; }
        }

        /// <summary>
        /// Gets or sets the RoleType
        /// </summary>
        public RoleType RoleType {
            get { return this._roleType; }
            set { this._roleType = value; }
        }
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public String RoleName {
            get { return this._roleName; }
            set { this._roleName = value; }
        }
        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public String RoleDescription {
            get { return this._roleDescription; }
            set { this._roleDescription = value; }
        }

        // Reference properties

        /// <summary>
        /// Gets a list of access rights for this role
        /// </summary>
        public AccessRightCollection AccessRights {
            get {
				// This property is get-only and created on first read. It is never null, and
				// rights are added to the returned collection rather than replacing it.
				if (this._accessRights == null) {
                    this._accessRights = new AccessRightCollection();
                }
                return this._accessRights;
            }
        }

        
    }
}
