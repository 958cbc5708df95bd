using System;
using Foundation.Common;
using Foundation.Common.Attribute;
using Fellowship = CymeZa.Common;
using CymeZa.Common.Church;
using CymeZa.Common.Church.Enum;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity {
    /// <summary>
    /// Defines security action types.
    /// </summary>
    [Serializable()]
    public class AccessRight : Fellowship.Entity.FTEntity {
        // Members
        private int _accessRightID = System.Int32.MinValue;
        /// <summary>
        /// Each ID field reads Int32.MinValue until assigned, so an unset ID never equals a stored
        /// 0. The name and description stay null until set.
        /// </summary>
        private string _accessRightName = null;
        private int _accessRightGroupID = System.Int32.MinValue;
        /// <summary>
        /// This holds a single value. The privilege checks in AccessRightCollection read DataRights
        /// instead of this field.
        /// </summary>
        private int _dataPrivilegeID = System.Int32.MinValue;
        private string _description = null;

        // Reference members
        private Fellowship.Entity.LookupValueCollection _dataRights = null;
        
        // Constants

        /// <summary>
        /// ID column
        /// </summary>
        public static readonly String ID_Column = "security_type_id";
        /// <summary>
        /// Name column
        /// </summary>
        public static readonly String Name_Column = "security_type_name";
        /// <summary>
        /// GroupID column
        /// </summary>
        public static readonly String GroupID_Column = "security_group_id";
        /// <summary>
        /// DataPrivilegeID column
        /// </summary>
        public static readonly String DataPrivilegeID_Column = "data_privilege_id";
        /// <summary>
        /// Description column
        /// </summary>
        public static readonly String Description_Column = "description";
        /// <summary>
        /// Default constructor for class
        /// </summary>
        public AccessRight() {}

        // Properties

        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public int AccessRightID {
            get { return this._accessRightID; }
            set { this._accessRightID = value; }
        }
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public String AccessRightName {
            get { return this._accessRightName; }
            set { this._accessRightName = value; }
        }
        /// <summary>
        /// Gets or sets the AccessRightGroupID
        /// </summary>
        public int AccessRightGroupID {
            get { return this._accessRightGroupID; }
            set { this._accessRightGroupID = value; }
        }
        /// <summary>
        /// Gets or sets the DataPrivilegeID
        /// </summary>
        public int DataPrivilegeID {
            get { return this._dataPrivilegeID; }
            set { this._dataPrivilegeID = value; }
        }
        /// <summary>
        /// Gets or sets the description
        /// </summary>
        public String Description {
            get { return this._description; }
            set { this._description = value; }
        }

        // Reference properties

        /// <summary>
        /// Gets or sets a list of data rights to which this access 
        /// right applies.
        /// </summary>
        public LookupValueCollection DataRights {
            get {
                // The collection is created on first read, so this getter never returns null and
                // callers can add data rights directly.
                if (this._dataRights == null) {
                    this._dataRights = new LookupValueCollection();
                }
                return this._dataRights;
            }
            // Null may be assigned. The next read then creates a new empty collection, and the
            // data rights held before no longer belong to this right.
            set { this._dataRights = value; }
        }

        
    }
}
