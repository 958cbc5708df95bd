/*
 * Typed collection of ShareList items over FTCollection, with a typed Add, a typed indexer and a
 * lookup keyed on the nested UserList.UserListID.
 */
using CymeZa.Common.Entity;
using System;

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class ShareListCollection : FTCollection
    {
        public ShareListCollection() { }

        public int Add(ShareList shareList)
        {
            return base.Add(shareList);
        }

        /// <summary>
        /// Scans in order and returns the first item whose UserList has the given UserListID, or
        /// null if none does. Each item's UserList must be non-null for the scan to reach its ID.
        /// </summary>
        public ShareList FindByID(int ID)
        {
            ShareList sharelist = null;

            foreach (ShareList a in this.Items)
            {
                if (a.UserList.UserListID == ID)
                {
                    sharelist = a;
                    break;
                }
            }

            return sharelist;
        }

        public new ShareList this[int index]
        {
            get { return (ShareList)base[index]; }
            set { base[index] = value; }
        }
    }
}
