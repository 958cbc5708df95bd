/*
 * Query object for attribute groups that extends FTQueryObject with a group ID, a name or a list
 * of names, an enabled flag, a previous group ID and a nested AttributeQO.
 */
using System;
using System.Collections;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject {
    /// <summary>
    /// Contains member variables for AttributeGroup.
    /// </summary>
    [Serializable()]
    public class AttributeGroupQO : FTQueryObject {
        #region member variables

        private int _attributeGroupID = int.MinValue;
        private ArrayList _attributeGroupNames = null;
        private string _attributeGroupName;
        /// <summary>
        /// Starts null, and the property never creates one, unlike FTQueryObject's lazily built
        /// OrderBy and FilterBy, so a caller must assign it before using it.
        /// </summary>
        private AttributeQO _attributeQO = null;
        /// <summary>
        /// A plain bool, so it cannot express "either" the way the inherited TriBool IsEnabled can.
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// Defaults to int.MinValue here, whereas AddressTypeQO's OldAddrTypeID defaults to 0.
        /// </summary>
        private int _oldAttGrpID = int.MinValue;

        #endregion
        #region constructor

        // Default Constructor
        public AttributeGroupQO() {

        }
        #endregion
        #region properties

        public int AttributeGroupID {
            get { return _attributeGroupID; }
            set { _attributeGroupID = value; }
        }

        public AttributeQO AttributeQO {
            get { return _attributeQO; }
            set { _attributeQO = value; }
        }

        public string AttributeGroupName {
            get { return _attributeGroupName; }
            set { _attributeGroupName = value; }
        }

        public ArrayList AttributeGroupNames {
            get { return _attributeGroupNames; }
            set { _attributeGroupNames = value; }
        }

        public bool Enabled {
             get { return _enabled; } 
		       set { _enabled = value; }
        }

        public int OldAttGrpID {
             get { return _oldAttGrpID; } 
		          set { _oldAttGrpID = value; }
        }
        #endregion
    }
}
