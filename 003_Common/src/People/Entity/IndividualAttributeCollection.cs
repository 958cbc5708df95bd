/*
 * Holds IndividualAttribute items in a typed FTCollection, with filters by individual, by
 * attribute and by attribute group.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    [XmlInclude(typeof(IndividualAttribute))]
    public class IndividualAttributeCollection : FTCollection
    {

        public IndividualAttributeCollection()
        {
        }

        #region Methods

        /// <summary>
        /// There is no Add(object) override here. Unlike the assignment and delete collections,
        /// this class applies no type check to calls made through the object overload.
        /// </summary>
        public int Add(IndividualAttribute individualAttribute)
        {
            return base.Add(individualAttribute);
        }

        /// <summary>
        /// The result is a new collection holding every match in its original order; it may be
        /// empty but is never null. The same item references are added; no copies are made.
        /// </summary>
        public IndividualAttributeCollection FindByIndividualID(int individualID)
        {
            IndividualAttributeCollection ic = new IndividualAttributeCollection();
            foreach (IndividualAttribute entity in this.Items)
            {
                if (entity.IndividualID == individualID)
                {
                    ic.Add(entity);
                }
            }
            return ic;
        }


        /// <summary>
        /// The first match is returned. When nothing matches, the result is a fresh
        /// IndividualAttribute with its starting field values, not null. Callers must test a field
        /// such as IndividualAttributeID instead of checking for null.
        /// </summary>
        public IndividualAttribute FindByAttributeID(int attributeID)
        {
            IndividualAttribute entity = new IndividualAttribute();
            foreach (IndividualAttribute e in this.Items)
            {
                if (e.AttributeID == attributeID)
                {
                    entity = e;
                    break;
                }
            }
            return entity;
        }

        /// <summary>
        /// This filters the same way as FindByIndividualID, but on the inherited AttributeGroupID.
        /// </summary>
        public IndividualAttributeCollection FindByAttributeGroupID(int attributeGroupID)
        {
            IndividualAttributeCollection _attributeCollection = new IndividualAttributeCollection();
            foreach (IndividualAttribute entity in this.Items)
            {
                if (entity.AttributeGroupID == attributeGroupID)
                {
                    _attributeCollection.Add(entity);
                }
            }
            return _attributeCollection;
        }

        #endregion

        #region Indexer
        public new IndividualAttribute this[int index]
        {
            get { return (IndividualAttribute)base[index]; }
            set { base[index] = value; }
        }
        #endregion
    }
}
