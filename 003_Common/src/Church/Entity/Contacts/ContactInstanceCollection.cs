/*
 * Keeps ContactInstance objects in an FTCollection with typed add, lookup and indexing. Only
 * ContactInstance objects pass through Add(Object); others get Int32.MinValue and are left out.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Contacts
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof (ContactInstance))]
    public class ContactInstanceCollection : FTCollection
    {
        public ContactInstanceCollection()
        {
        }

        public override int Add(Object obj)
        {
            if (obj is ContactInstance)
                return Add((ContactInstance) obj);
            else return Int32.MinValue;
        }

        public int Add(ContactInstance contactInstance)
        {
            return base.Add(contactInstance);
        }

        /// <summary>
        /// Matches on ContactInstanceID by walking every item in order, returning the first match
        /// or null; passing Int32.MinValue finds an item whose ID was never set.
        /// </summary>
        public ContactInstance FindByID(int ID)
        {
            ContactInstance found = null;

            foreach (ContactInstance item in this.Items)
            {
                if (item.ContactInstanceID == ID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        public new ContactInstance this[int index]
        {
            get { return (ContactInstance) base[index]; }
            set { base[index] = value; }
        }
    }
}
