/*
 * Typed collection of IndividualListItem that identifies entries by IndividualID rather than by
 * object reference. IndexOf, FindByID, Exists and AddUnique all scan the items in order, so each
 * costs time in proportion to the count. AddUnique lets callers avoid adding the same person
 * twice. GetIndividualIds collects the IDs in stored order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    [XmlInclude(typeof(IndividualListItem))]
    public class IndividualListItemCollection :
        FTCollection
    {
        #region Constructors

        public IndividualListItemCollection()
        {
        }


        /// <summary>
        /// Anything that is not an IndividualListItem is silently rejected, and Int32.MinValue is
        /// returned in place of an index.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is IndividualListItem)
            {
                // The cast makes the compiler pick the typed Add overload, so this call does not
                // recurse back into Add(object).
                return this.Add((IndividualListItem) obj);
            }
            else
                return Int32.MinValue;
        }

        public int Add(IndividualListItem individualListItem)
        {
            return base.Add(individualListItem);
        }

        /// <summary>
        /// Adds the item only when no entry has the same IndividualID. Otherwise it returns the
        /// index of the existing entry and leaves the collection unchanged.
        /// </summary>
        public int AddUnique(IndividualListItem item)
        {
            if(!this.Exists(item.IndividualID))
                return base.Add(item);
            else
                return this.IndexOf(item);
        }

         /// <summary>
         /// Returns the index of the item with the same individual ID.
         /// </summary>
         public int IndexOf(IndividualListItem item)
         {
            // Int32.MinValue is the "not found" result, so callers must not treat the return as a
            // valid index without checking it.
            int index = Int32.MinValue;
            foreach (IndividualListItem t in this.Items)
            {
               if (t.IndividualID == item.IndividualID)
               {
                  index = this.Items.IndexOf(t);
                  break;
               }
            }
            return index;
         }

         public IndividualListItem FindByID(int ID)
        {
            IndividualListItem individualListItem = null;
            foreach (IndividualListItem li in this.Items)
            {
                if (li.IndividualID == ID)
                {
                    individualListItem = li;
                    break;
                }
            }
            return individualListItem;

        }

        public bool Exists(int ID)
        {
            return this.FindByID(ID) != null; 
        }

        /// <summary>
        /// Returns the IDs as boxed ints in stored order. Duplicates added through plain Add appear
        /// once per entry.
        /// </summary>
        public ArrayList GetIndividualIds()
        {
            var indIDs = new ArrayList();
            foreach (IndividualListItem li in this.Items)
            {
                indIDs.Add(li.IndividualID);
            }

            return indIDs; 
        }

        #endregion

        /// <summary>
        /// Gets or sets the item at the given index.
        /// </summary>
        public IndividualListItem this[int index]
        {
            get
            {
                return (IndividualListItem) (base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }
}
