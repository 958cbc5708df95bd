/*
 * One entry in an individual list, linking a list ID to an individual ID with an optional email.
 * Both IDs start at int.MinValue until assigned, and the email starts as null.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
    /// <summary>
    /// Represents and individual in an Individual List 
    /// </summary>
    [Serializable]
    public class IndividualListItem : FTEntity
    {
        #region Declarations
        private int _listID = int.MinValue;
        private int _individualID = int.MinValue;
        #endregion

        #region Constructors

        public IndividualListItem() { }

        #endregion

        #region Accessors

        public int ListID
        {
            get { return _listID; }
            set { _listID = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        

        private string _email = null;
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        #endregion
    }
}
