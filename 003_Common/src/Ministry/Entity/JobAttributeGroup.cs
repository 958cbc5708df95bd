/*
 * Names a group of job attributes, keeps a three-state IsDeleted flag, and holds the group's
 * JobAttributes, created empty the first time they are read.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class JobAttributeGroup : FTEntity
    {
        #region Member Variables
        private int _jobAttributeGroupID = int.MinValue;
        private string _jobAttributeGroupName = null;
        /// <summary>
        /// Starts as TriBool.Null, separate from an explicit true or false.
        /// </summary>
        private TriBool _isDeleted = TriBool.Null;
        private JobAttributeCollection _jobAttributes = null;
        #endregion

        #region Constructor
        public JobAttributeGroup() 
        {
        }
        #endregion

        #region Properties
        public int JobAttributeGroupID 
        {
            get { return _jobAttributeGroupID; }
            set { _jobAttributeGroupID = value; }
        }

        public string JobAttributeGroupName
        {
            get { return _jobAttributeGroupName; }
            set { _jobAttributeGroupName = value; }
        }

        public TriBool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        /// <summary>
        /// The first read creates and keeps an empty collection, so the getter never returns null.
        /// Setting null makes the next read start a new empty one. Nothing here checks that the
        /// attributes' JobAttributeGroupID matches this group.
        /// </summary>
        public JobAttributeCollection JobAttributes
        {
            get
            {
                if (_jobAttributes == null)
                {
                    _jobAttributes = new JobAttributeCollection();
                }
                return _jobAttributes;
            }
            set { _jobAttributes = value; }
        }
        #endregion
	}
}
