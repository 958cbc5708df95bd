/*
 * Typed list of GiftedIndividual records over FTCollection. The object Add rejects other types
 * with int.MinValue, the typed Add and the indexer pass through to the base, and FindByID scans
 * for a GftIndividualID.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Gifted
{

    [Serializable()]
    [XmlInclude(typeof(GiftedIndividual))]
    public class GiftedIndividualCollection : FTCollection
    {

        #region Constructors

        public GiftedIndividualCollection()
        {
        }
        #endregion

        #region Abstract Methods

        public override int Add(object obj)
        {
            if (obj is GiftedIndividual)
            {
                return this.Add((GiftedIndividual)obj);
            }

            return int.MinValue;
        }

        #endregion

        #region Public Methods

        public int Add(GiftedIndividual gftIndividual)
        {
            return base.Add(gftIndividual);
        }

        /// <summary>
        /// Matches GftIndividualID, not IndividualID, so callers pass the record key rather than
        /// the person's ID; returns the first match or null.
        /// </summary>
        public GiftedIndividual FindByID(int ID)
        {
            GiftedIndividual giftedIndividual = null;

            foreach (GiftedIndividual giftedIndividualFind in this.Items)
            {
                if (giftedIndividualFind.GftIndividualID == ID)
                {
                    giftedIndividual = giftedIndividualFind;
                    break;
                }
            }

            return giftedIndividual;
        }

        #endregion

        #region Public Properties

        public new GiftedIndividual this[int index]
        {
            get { return (GiftedIndividual)base[index]; }
            set { base[index] = value; }
        }
        #endregion
    }
}
