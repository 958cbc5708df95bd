/*
 * Serializable recipient-group criteria with integer keys at Int32.MinValue and string fields at
 * null as unset markers. EmailQO nests one of these. The properties are plain storage.
 */
using System;

namespace CymeZa.Common.People.QueryObject.MassEmail
{
    [System.Serializable]
    public class EmailRecipientGroupQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _emailRecipientGroupID = System.Int32.MinValue;
        int _emailID = System.Int32.MinValue;
        string _emailRecipientGroupName = null;
        /// <summary>
        /// GroupListID is a string, not an int like the other IDs, so its unset marker is null
        /// rather than Int32.MinValue.
        /// </summary>
        string _groupListID = null;

        /// <summary>
        /// Group type is kept as a raw int here, as in EmailRecipientQO, not as an enum.
        /// </summary>
        int _emailRecipientGroupTypeID = System.Int32.MinValue;

        public EmailRecipientGroupQO() {}

        public int EmailRecipientGroupID
        {
            get{ return _emailRecipientGroupID; }
            set{ _emailRecipientGroupID = value; }
        }

        public int EmailID
        {
            get{ return _emailID; }
            set{ _emailID = value; }
        }

        public string EmailRecipientGroupName
        {
            get{ return _emailRecipientGroupName; }
            set{ _emailRecipientGroupName = value; }
        }

        public string GroupListID
        {
            get{ return _groupListID; }
            set{ _groupListID = value; }
        }

        public int EmailRecipientGroupTypeID
        {
            get{ return _emailRecipientGroupTypeID; }
            set{ _emailRecipientGroupTypeID = value; }
        }
    }
}
