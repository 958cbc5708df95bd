/*
 * Describes a named list of individuals. It holds the list's ID, its list type, which defaults to
 * IndividualList, and the collection of member items.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;
using  CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity
{
    /// <summary>
    /// Church List object. 
    /// Used to build a group of individuals
    /// </summary>
    [Serializable]
    public class IndividualList : FTEntity
    {
        #region Declarations
        /// <summary>
        /// The list ID stays int.MinValue until it is assigned.
        /// </summary>
        private int _listID = int.MinValue;
        private ListType _listType = ListType.IndividualList;
        /// <summary>
        /// Created eagerly so that callers can add items straight away. It becomes null only if the
        /// setter assigns null.
        /// </summary>
        private IndividualListItemCollection _individualListItems = new IndividualListItemCollection();
        #endregion

        #region Constructors

        public IndividualList() { }

        #endregion

        #region Accessors

        public int ListID
        {
            get { return _listID; }
            set { _listID = value; }
        }

        
        public IndividualListItemCollection IndividualListItems
        {
            get { return _individualListItems; }
            set { _individualListItems = value; }
        }

        public ListType ListType
        {
            get { return _listType; }
            set { _listType = value; }
        }

        #endregion

    }
}
