/*
 * Holds IndividualDelete items in a typed FTCollection, with a lookup by individual ID and a
 * filter by master ID.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    [XmlInclude(typeof(IndividualDelete))]
    public class IndividualDeleteCollection : FTCollection
    {
        public IndividualDeleteCollection()
        {
        }

        #region Methods

        /// <summary>
        /// Any value that is not an IndividualDelete is not added, and Int32.MinValue is returned
        /// instead of an index.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is IndividualDelete) return Add((IndividualDelete)obj);
            return Int32.MinValue;
        }

        public int Add(IndividualDelete individualDelete)
        {
            return base.Add(individualDelete);
        }

        /// <summary>
        /// The lookup returns the first item whose IndividualID matches, or null.
        /// </summary>
        public IndividualDelete FindByID(int ID)
        {
            IndividualDelete _entity = null;
            foreach (IndividualDelete individualDelete in this.Items)
            {
                if (individualDelete.IndividualID == ID)
                {
                    _entity = individualDelete;
                    break;
                }
            }
            return _entity;
        }

        /// <summary>
        /// The result is a new collection, empty if nothing matches, holding every record whose
        /// MasterIndividualID equals the argument. The same item references are shared.
        /// </summary>
        public IndividualDeleteCollection FindByMasterIndividualID(int individualID)
        {
            IndividualDeleteCollection individualCollection = new IndividualDeleteCollection();
            foreach (IndividualDelete entity in this.Items)
            {
                if (entity.MasterIndividualID == individualID)
                {
                    individualCollection.Add(entity);
                }
            }
            return individualCollection;
        }

        #endregion

        #region Indexer
        public new IndividualDelete this[int index]
        {
            get { return (IndividualDelete)base[index]; }
            set { base[index] = value; }
        }
        #endregion
    }
}
