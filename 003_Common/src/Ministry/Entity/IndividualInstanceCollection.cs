/*
 * Holds IndividualInstance attendance records on top of FTCollection. Callers can look a record up
 * by its own id or by the person's id, or get the distinct person ids across all records. Add
 * accepts only IndividualInstance, and the indexer returns that type directly. XmlInclude
 * registers IndividualInstance with XmlSerializer for the collection's members.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;


namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(IndividualInstance))]
    public class IndividualInstanceCollection : FTCollection
	{
        #region Constructor
        public IndividualInstanceCollection()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// An object that is not an IndividualInstance, or null, is not stored, and the caller
        /// receives int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is IndividualInstance)
                return this.Add((IndividualInstance)obj);
            else
                return int.MinValue;
        }
        
        public int Add(IndividualInstance individualInstance)
        {
            return base.Add(individualInstance);
        }

        /// <summary>
        /// Searches by IndividualInstanceID, the record's own key, and returns the first match or
        /// null.
        /// </summary>
        public IndividualInstance FindByID(int ID)
        {
            IndividualInstance RetObj = null;
            foreach (IndividualInstance o in this.Items)
            {
                if (o.IndividualInstanceID == ID)
                {
                    RetObj = o;
                    break;
                }
            }

            return RetObj;
        }

        /// <summary>
        /// Returns an IndividualInstance from this collection that has the
        /// specified individualID.
        /// </summary>
        public IndividualInstance FindByIndividualID(int individualID)
        {
            // Because one person can have several attendance records, this returns only the
            // earliest added record with that IndividualID, or null when none matches.
            IndividualInstance RetObj = null;
            foreach (IndividualInstance o in this.Items)
            {
                if (o.IndividualID == individualID)
                {
                    RetObj = o;
                    break;
                }
            }

            return RetObj;
        }

        /// <summary>
        /// Returns a collection containing the IndividualID of each 
        /// IndividualInstance in this collection.
        /// </summary>
        public List<int> IndividualIds
        {
            // Builds a new list on every read, so changing the returned list does not change the
            // collection. Ids are kept in first-seen order with duplicates dropped: records with
            // IndividualID 5, 7, 5 give [5, 7]. Each record is checked against the whole list
            // built so far, so the cost grows with the square of the count. Records whose
            // IndividualID was never set add int.MinValue once.
            get 
            {
                List<int> result = new List<int>();
                foreach (IndividualInstance householdIndividual in Items)
                {
                    if (!result.Exists(delegate(int ID) { return ID == householdIndividual.IndividualID; }))
                        result.Add(householdIndividual.IndividualID);
                }
                return result; 
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Returns elements as IndividualInstance. The getter's cast throws InvalidCastException if
        /// another type sits at that index.
        /// </summary>
        public new IndividualInstance this[int index]
        {
            get
            {
                return (IndividualInstance)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion
    }
}
