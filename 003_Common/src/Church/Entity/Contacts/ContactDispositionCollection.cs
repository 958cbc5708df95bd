/*
 * Stores ContactDisposition objects and finds one by ContactDispositionID. Add(Object) hands only
 * ContactDisposition instances to the typed Add. Any other object, including null, is not added
 * and gets Int32.MinValue back.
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
    [System.Xml.Serialization.XmlInclude(typeof (ContactDisposition))]
    public class ContactDispositionCollection : FTCollection
    {
        public ContactDispositionCollection()
        {
        }

        public override int Add(Object obj)
        {
            if (obj is ContactDisposition)
                return Add((ContactDisposition) obj);
            else return Int32.MinValue;
        }

        public int Add(ContactDisposition contactDisposition)
        {
            return base.Add(contactDisposition);
        }

        /// <summary>
        /// Linear scan returning the first item with the given ID, or null if none; the cost grows
        /// with the size of the collection.
        /// </summary>
        public ContactDisposition FindByID(int ID)
        {
            ContactDisposition found = null;

            foreach (ContactDisposition item in this.Items)
            {
                if (item.ContactDispositionID == ID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        public new ContactDisposition this[int index]
        {
            get { return (ContactDisposition) base[index]; }
            set { base[index] = value; }
        }
    }
}
