/*
 * Stores Category objects with typed Add, lookup by GftCategoryID and a typed indexer. Add(Object)
 * passes only Category instances to the base collection and returns Int32.MinValue for anything
 * else.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Gifted
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof (Category))]
    public class CategoryCollection : FTCollection
    {
        public CategoryCollection()
        {
        }

        public override int Add(Object obj)
        {
            if (obj is Category)
                return Add((Category) obj);
            else return Int32.MinValue;
        }

        public int Add(Category gftCategory)
        {
            return base.Add(gftCategory);
        }

        /// <summary>
        /// Linear search that stops at the first category with the given ID and returns null if
        /// there is none.
        /// </summary>
        public Category FindByID(int ID)
        {
            Category found = null;

            foreach (Category item in this.Items)
            {
                if (item.GftCategoryID == ID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        public new Category this[int index]
        {
            get { return (Category) base[index]; }
            set { base[index] = value; }
        }
    }
}
