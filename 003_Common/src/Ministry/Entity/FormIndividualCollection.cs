/*
 * Holds FormIndividual entities and offers lookups by record ID, pay order ID and individual ID.
 * Add(object) filters by type and passes FormIndividual instances to the base FTCollection. Each
 * lookup scans Items in order. The single-item finders return the first match or null, and the
 * others build a new array, list or collection.
 */
#region Using Directives

using System;
using System.Collections;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Entity;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable()]
    [XmlInclude(typeof(FormIndividual))]
    public class FormIndividualCollection : FTCollection
    {
        public FormIndividualCollection() : base() {}

        public override int Add(object obj)
        {
            if (obj is FormIndividual)
            {
                return this.Add((FormIndividual)obj);
            }

            return Int32.MinValue;
        }

        public int Add(FormIndividual formIndividual)
        {
            return base.Add(formIndividual);
        }

        public FormIndividual FindByID(int ID)
        {
            FormIndividual formIndividual = null;

            foreach (FormIndividual item in Items)
            {
                if (item.FormIndividualID == ID)
                {
                    formIndividual = item;
                    break;
                }
            }
            return formIndividual;
        }

        /// <summary>
        /// Returns the first item whose PayOrderID equals ID. Items whose PayOrderID was never set
        /// hold Int32.MinValue, so passing that value finds one of them.
        /// </summary>
        public FormIndividual FindByOrderID(int ID)
        {
            FormIndividual formIndividual = null;

            foreach (FormIndividual item in Items)
            {
                if (item.PayOrderID == ID)
                {
                    formIndividual = item;
                    break;
                }
            }
            return formIndividual;
        }

        /// <summary>
        /// The getter casts the base element to FormIndividual, and this setter does no type check
        /// of its own.
        /// </summary>
        public FormIndividual this[int index]
        {
            get
            {
                return (FormIndividual) base[index];
            }

            set
            {
                base[index] = value;
            }
        }

        /// <summary>
        /// Collects the PayOrderID of every item for the given individual, duplicates and unset
        /// Int32.MinValue values included. For example, two matching items with orders 7 and 9 give
        /// {7, 9}. ArrayList.ToArray(typeof(int)) produces the typed int array.
        /// </summary>
        public int[] GetPayOrderIDs(int individualID)
        {
            ArrayList ids = new ArrayList();

            foreach (FormIndividual item in Items)
            {
                if (item.IndividualID == individualID)
                {
                    ids.Add(item.PayOrderID);
                }
            }

            return (int[]) ids.ToArray(typeof(int));
        }


        /// <summary>
        /// Builds a fresh ArrayList of FormIndividualID values in collection order on every read,
        /// so changing the list does not change the collection.
        /// </summary>
        public ArrayList IDs 
        {
            get
            {
                ArrayList ids = new ArrayList();

                foreach(FormIndividual item in Items)
                {
                    ids.Add(item.FormIndividualID);
                }
                return ids;
            }
        }
        

        /// <summary>
        /// Returns a new collection holding the same FormIndividual references whose IndividualID
        /// matches, and an empty collection rather than null when none match.
        /// </summary>
        public FormIndividualCollection FindByIndividualID(int ID)
        {
            FormIndividualCollection formIndividualCollection = new FormIndividualCollection();

            foreach (FormIndividual item in Items)
            {
                if (item.IndividualID == ID)
                {
                    formIndividualCollection.Add(item);
                }
            }
            return formIndividualCollection;
        }
    }
}
