/*
 * Query object for address types that extends FTQueryObject with ID and name keys, three boolean
 * options and a previous type ID. Each key comes in a single form and an ArrayList form, so a
 * query can name one value or a set.
 */
using System;
using System.Collections;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject {
    /// <summary>
    /// Contains member variables for AddressType.
    /// </summary>
    [Serializable()]
    public class AddressTypeQO : FTQueryObject {
        #region member variables

        private int _addressTypeID = int.MinValue;
        /// <summary>
        /// The ID and name lists, and the single name, start null rather than empty, so a reader
        /// must check for null before iterating.
        /// </summary>
        private ArrayList _addressTypeIDs = null;
        private string _addressTypeName;
        private ArrayList _addressTypeNames = null;
        /// <summary>
        /// These three flags have no initializer, so they start false; a plain bool cannot leave an
        /// option unspecified the way the inherited TriBool flags can.
        /// </summary>
        private bool _isDefault;
        private bool _hasDate;
        private bool _hasComment;
        /// <summary>
        /// Unlike AddressTypeID, this ID has no initializer and defaults to 0, not int.MinValue.
        /// </summary>
        private int _oldAddrTypeID;

        #endregion
        #region constructor

        // Default Constructor
        public AddressTypeQO() {

        }
        #endregion
        #region properties

        public int AddressTypeID {
            get { return _addressTypeID; }
            set { _addressTypeID = value; }
        }

        public ArrayList AddressTypeIDs {
            get { return _addressTypeIDs; }
            set { _addressTypeIDs = value; }
        }

        public string AddressTypeName {
            get { return _addressTypeName; }
            set { _addressTypeName = value; }
        }

        public ArrayList AddressTypeNames {
            get { return _addressTypeNames; }
            set { _addressTypeNames = value; }
        }

        public bool IsDefault {
             get { return _isDefault; } 
		       set { _isDefault = value; }
        }

        public bool HasDate {
             get { return _hasDate; } 
		       set { _hasDate = value; }
        }

        public bool HasComment {
             get { return _hasComment; } 
		       set { _hasComment = value; }
        }

        public int OldAddrTypeID {
             get { return _oldAddrTypeID; } 
		          set { _oldAddrTypeID = value; }
        }
        #endregion
    }
}
