/*
 * Stores UserRole pairs with typed add, lookup and indexing. Add(Object) returns Int32.MinValue
 * and adds nothing for other types.
 */
#region

using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof (UserRole))]
    public class UserRoleCollection : FTCollection
    {
        public UserRoleCollection()
        {
        }

        public override int Add(Object obj)
        {
            if (obj is UserRole)
                return Add((UserRole) obj);
            else return Int32.MinValue;
        }

        public int Add(UserRole userRole)
        {
            return base.Add(userRole);
        }

        /// <summary>
        /// Matches on RoleID only, not UserID. When several users share a role, the first pair
        /// added for that role is returned; if the role is absent, the result is null.
        /// </summary>
        public UserRole FindByID(int ID)
        {
            UserRole found = null;

            foreach (UserRole item in this.Items)
            {
                if (item.RoleID == ID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        public new UserRole this[int index]
        {
            get { return (UserRole) base[index]; }
            set { base[index] = value; }
        }
    }
}
