/*
 * Holds UserListUser memberships and looks them up by the pair of list and user IDs, or filters
 * them by either one. The filters build and return new UserListUserCollection instances, while
 * FindByID returns a single item or null.
 */
#region

using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof (UserListUser))]
    public class UserListUserCollection : FTCollection
    {
        public UserListUserCollection()
        {
        }

        public override int Add(Object obj)
        {
            if (obj is UserListUser)
                return Add((UserListUser) obj);
            else return Int32.MinValue;
        }

        public int Add(UserListUser userListUser)
        {
            return base.Add(userListUser);
        }

        /// <summary>
        /// Returns the first membership matching both userListID and UserID, the latter inherited
        /// from User, or null when none matches.
        /// </summary>
        public UserListUser FindByID(int userListID, int userID)
        {
            UserListUser found = null;

            foreach (UserListUser item in this.Items)
            {
                if (item.UserListID == userListID &&
                    item.UserID == userID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Always returns a collection, empty when no membership has this UserID, with items in
        /// their order in this collection. For example, given memberships (list 1, user 7), (list
        /// 2, user 7) and (list 2, user 9), userID 7 yields the first two.
        /// </summary>
        public UserListUserCollection FindByUserID(int userID)
        {
            UserListUserCollection userListUserCollection = new UserListUserCollection();

            foreach (UserListUser item in this.Items)
            {
                if (item.UserID == userID)
                    userListUserCollection.Add(item);
            }

            return userListUserCollection;
        }

        /// <summary>
        /// Applies the same filter on UserListID; given the example above, userListID 2 yields the
        /// last two.
        /// </summary>
        public UserListUserCollection FindByUserListID(int userListID)
        {
            UserListUserCollection userListUserCollection = new UserListUserCollection();

            foreach (UserListUser item in this.Items)
            {
                if (item.UserListID == userListID)
                    userListUserCollection.Add(item);
            }

            return userListUserCollection;
        }

        public new UserListUser this[int index]
        {
            get { return (UserListUser) base[index]; }
            set { base[index] = value; }
        }
    }
}
