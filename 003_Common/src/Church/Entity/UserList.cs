/*
 * Describes a saved list owned by a user: its ID, name, owner ID, dates, current flag, access type
 * and two optional member collections. Setting UserListID or UserListName also writes the
 * inherited drop-down value or name, keeping those in step with the list.
 */
using System;
using CymeZa.Common.People.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class UserList : FTEntity, IJson
    {
        /// <summary>
        /// IDs start at int.MinValue and dates at NullUtil.DateTimeNull as unset values. Both
        /// collections stay null until they are assigned, whereas ShareList starts with an empty
        /// member collection.
        /// </summary>
        private int _userListID = int.MinValue;
        private int _userID = int.MinValue;
        private string _userListName = null;
        private DateTime _dateCreated = NullUtil.DateTimeNull;
        private DateTime _lastTouched = NullUtil.DateTimeNull;
        private bool _isCurrent = false;
        private int _userListAccessTypeID = int.MinValue;
        private HouseholdIndividualCollection _householdIndividuals = null;
        private UserListUserCollection _userListUserCollection = null;
        
        public UserList() { }

        /// <summary>
        /// The setter writes the ID's decimal text to DropDownValue, so 42 becomes "42". A direct
        /// write to DropDownValue is replaced the next time the ID is set.
        /// </summary>
        [JsonProperty]
        public int UserListID
        {
            get { return _userListID; }
            set
            {
                _userListID = value;
                DropDownValue = _userListID.ToString();
            }
        }

        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        /// <summary>
        /// Copies the name into DropDownName as is, including null.
        /// </summary>
        [JsonProperty]
        public string UserListName
        {
            get { return _userListName; }
            set
            {
                _userListName = value;
                DropDownName = _userListName;
            }
        }

        public DateTime DateCreated
        {
            get { return _dateCreated; }
            set { _dateCreated = value; }
        }

        public DateTime LastTouched
        {
            get { return _lastTouched; }
            set { _lastTouched = value; }
        }

        public bool IsCurrent
        {
            get { return _isCurrent; }
            set { _isCurrent = value; }
        }

        public int UserListAccessTypeID
        {
            get { return _userListAccessTypeID; }
            set { _userListAccessTypeID = value; }
        }

        public HouseholdIndividualCollection HouseholdIndividuals
        {
            get { return _householdIndividuals; }
            set { _householdIndividuals = value; }
        }

        public UserListUserCollection UserListUserCollection
        {
            get { return _userListUserCollection; }
            set { _userListUserCollection = value; }
        }

        /// <summary>
        /// Passes the instance to JsonUtil.ConvertToJson. UserListID and UserListName are the
        /// properties marked with JsonProperty.
        /// </summary>
        public string ToJson()
        {
            return JsonUtil.ConvertToJson(this);
        }
    }
}
