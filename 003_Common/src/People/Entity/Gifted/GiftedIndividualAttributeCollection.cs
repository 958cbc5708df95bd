/*
 * Typed list of GiftedIndividualAttribute objects, the type that GiftedIndividual exposes as
 * GiftedIndividualAttributes. Adds pass a type check before reaching FTCollection, and lookups
 * scan Items from the front. FindByGiftCategoryID returns a fresh sub-collection of the matching
 * attributes and leaves this one unchanged.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Gifted
{

    [Serializable()]
    [XmlInclude(typeof(GiftedIndividualAttribute))]
    public class GiftedIndividualAttributeCollection : FTCollection
    {

        #region Constructors

        public GiftedIndividualAttributeCollection()
        {
        }
        #endregion

        #region Abstract Methods

        /// <summary>
        /// Non-attribute objects and null get int.MinValue and are not stored.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is GiftedIndividualAttribute)
            {
                return this.Add((GiftedIndividualAttribute)obj);
            }

            return int.MinValue;
        }

        #endregion

        #region Public Methods

        public int Add(GiftedIndividualAttribute gftIndividualAttribute)
        {
            return base.Add(gftIndividualAttribute);
        }

        /// <summary>
        /// Compares GftAttributeID, so it returns the same item as FindByGiftAttributeID for the
        /// same argument: the first match wins, and the result is null when none match.
        /// </summary>
        public GiftedIndividualAttribute FindByID(int gftAttributeID)
        {
            GiftedIndividualAttribute giftedIndividualAttribute = null;

            foreach (GiftedIndividualAttribute giftedIndividualAttributeFind in this.Items)
            {
                if (giftedIndividualAttributeFind.GftAttributeID == gftAttributeID)
                {
                    giftedIndividualAttribute = giftedIndividualAttributeFind;
                    break;
                }
            }

            return giftedIndividualAttribute;
        }

        public GiftedIndividualAttribute FindByGiftAttributeID(int gftAttributeID)
        {
            GiftedIndividualAttribute giftedIndividualAttribute = null;

            foreach (GiftedIndividualAttribute giftedIndividualAttributeFind in this.Items)
            {
                if (giftedIndividualAttributeFind.GftAttributeID == gftAttributeID)
                {
                    giftedIndividualAttribute = giftedIndividualAttributeFind;
                    break;
                }
            }

            return giftedIndividualAttribute;
        }

        /// <summary>
        /// Example: attributes in categories 1, 2 and 1 with gftCategoryID 1 yield a new two-item
        /// collection in the original order. No match yields an empty collection rather than null.
        /// </summary>
        public GiftedIndividualAttributeCollection FindByGiftCategoryID(int gftCategoryID)
        {
            GiftedIndividualAttributeCollection giftedIndividualAttributieCollection = new GiftedIndividualAttributeCollection();

            foreach (GiftedIndividualAttribute giftedIndividualAttributeFind in this.Items)
            {
                if (giftedIndividualAttributeFind.GftCategoryID == gftCategoryID)
                {
                    giftedIndividualAttributieCollection.Add(giftedIndividualAttributeFind);
                }
            }

            return giftedIndividualAttributieCollection;
        }

        #endregion

        #region Public Properties

        public new GiftedIndividualAttribute this[int index]
        {
            // The cast throws if the base slot holds any other type.
            get { return (GiftedIndividualAttribute)base[index]; }
            set
            {
                base[index] = value;
            }
        }

        #endregion

    }
}
