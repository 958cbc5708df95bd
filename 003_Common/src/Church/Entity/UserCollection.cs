/*
 * Typed collection of User objects over FTCollection. It offers lookups by user ID and by
 * individual ID, a table mapping IDs to full names, and JSON output of the whole collection.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    [XmlInclude(typeof(User))]
    public class UserCollection : FTCollection, IJson
    {
        public UserCollection() { }

        /// <summary>
        /// Only User objects are added. Any other object is dropped, and int.MinValue is returned
        /// in place of an index.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is User)
            {
                return Add((User)obj);
            }
            else
            {
                return int.MinValue;
            }
        }
        
        public int Add(User user)
        {
            return base.Add(user);
        }

        /// <summary>
        /// Scans by index and returns the first user with the given UserID, or null when none
        /// matches.
        /// </summary>
        public User FindByID(int ID)
        {
            User user = null;

            for (int i = 0; i < Count; i++)
            {
                if (((User)base[i]).UserID == ID)
                {
                    user = ((User)base[i]);
                    break;
                }
            }

            return user;
        }

        /// <summary>
        /// Same scan as FindByID, but matched on IndividualID, which is a different key from
        /// UserID.
        /// </summary>
        public User FindByIndividualID(int individualID)
        {
            User user = null;

            for (int i = 0; i < Count; i++)
            {
                if (((User)base[i]).IndividualID == individualID)
                {
                    user = ((User)base[i]);
                    break;
                }
            }

            return user;
        }

        /// <summary>
        /// Maps each UserID to that user's FullName. UserIDs must be distinct, because
        /// Hashtable.Add throws ArgumentException on a repeated key.
        /// </summary>
        public Hashtable GetUserNameValuePairs()
        {
            Hashtable returnValue = new Hashtable(Count);

            foreach (User user in this.Items)
            {
                returnValue.Add(user.UserID, user.FullName);
            }

            return returnValue;

        }

        public new User this[int index]
        {
            get { return (User)base[index]; }
            set { base[index] = value; }
        }

        /// <summary>
        /// Passes the collection itself to JsonUtil.ConvertCollectionToJson.
        /// </summary>
        public string ToJson()
        {
            return JsonUtil.ConvertCollectionToJson(this);
        }
    }
}
