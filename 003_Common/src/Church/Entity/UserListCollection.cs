/*
 * Holds UserList objects, finds one by UserListID, and can render itself as JSON through the IJson
 * interface. Add(Object) accepts only UserList instances and returns Int32.MinValue for anything
 * else.
 */
#region

using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof (UserList))]
    public class UserListCollection : FTCollection, IJson
    {
        public UserListCollection()
        {
        }

        public override int Add(Object obj)
        {
            if (obj is UserList)
                return Add((UserList) obj);
            else return Int32.MinValue;
        }

        public int Add(UserList userList)
        {
            return base.Add(userList);
        }

        /// <summary>
        /// Returns the first list whose UserListID matches, or null.
        /// </summary>
        public UserList FindByID(int ID)
        {
            UserList found = null;

            foreach (UserList item in this.Items)
            {
                if (item.UserListID == ID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        public new UserList this[int index]
        {
            get { return (UserList) base[index]; }
            set { base[index] = value; }
        }

        /// <summary>
        /// Hands the whole collection to JsonUtil.ConvertCollectionToJson and returns its text
        /// unchanged.
        /// </summary>
        public string ToJson()
        {
            return JsonUtil.ConvertCollectionToJson(this);
        }
    }
}
