/*
 * Stores ContactDispositionApplication links in an FTCollection and looks them up by their
 * two-part key. The object-typed Add routes matching items to the typed Add. Anything else, null
 * included, is turned away with a return of Int32.MinValue instead of an exception. The indexer
 * casts back to the item type on read.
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
    [System.Xml.Serialization.XmlInclude(typeof (ContactDispositionApplication))]
    public class ContactDispositionApplicationCollection : FTCollection
    {
        public ContactDispositionApplicationCollection()
        {
        }

        #region Add methods

        public override Int32 Add(Object obj)
        {
            if (obj is ContactDispositionApplication)
                return Add((ContactDispositionApplication) obj);
            else return Int32.MinValue;
        }

        public Int32 Add(ContactDispositionApplication contactDispositionApplication)
        {
            return (base.Add(contactDispositionApplication));
        }

        #endregion

        #region FindByID

        /// <summary>
        /// Scans linearly and returns the first link whose disposition ID and application ID both
        /// equal the arguments, or null when none does; with duplicates, the earliest added wins.
        /// </summary>
        public ContactDispositionApplication FindByID(int contactDispositionID, int applicationID)
        {
            ContactDispositionApplication found = null;

            foreach (ContactDispositionApplication item in this.Items)
            {
                if (item.ContactDispositionID == contactDispositionID &&
                    item.ApplicationID == applicationID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        #endregion

        public new ContactDispositionApplication this[int index]
        {
            get { return (ContactDispositionApplication) base[index]; }
            set { base[index] = value; }
        }
    }
}
