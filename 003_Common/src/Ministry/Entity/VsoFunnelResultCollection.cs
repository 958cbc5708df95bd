/*
 * Typed list of VsoFunnelResult on FTCollection. Add filters by type, FindByID looks up a row by
 * JobAttributeID, and the indexer casts items back to VsoFunnelResult. Rows are searched in the
 * order they were added.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

#endregion

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable, XmlInclude(typeof(VsoFunnelResult))]
    public class VsoFunnelResultCollection : FTCollection
    {
        #region Constructors

        public VsoFunnelResultCollection()
        {
        }

        #endregion

        #region Methods

        /// <param name="obj">obj</param>
        public override int Add(object obj)
        {
            // Only a VsoFunnelResult is forwarded to the typed Add. Anything else, null included,
            // returns int.MinValue and is not stored.
            if (obj is VsoFunnelResult)
            {
                return this.Add((VsoFunnelResult)obj);
            }
            else
            {
                return int.MinValue;
            }
        }

        /// <param name="vsoFunnelResult">vsoFunnelResult</param>
        public int Add(VsoFunnelResult vsoFunnelResult)
        {
            // Returns whatever base.Add returns for the row.
            return base.Add(vsoFunnelResult);
        }

        /// <param name="ID">ID</param>
        public VsoFunnelResult FindByID(int ID)
        {
            // Matches on JobAttributeID and returns the first row with that ID. With duplicate
            // attribute IDs, later rows are never found.
            foreach (VsoFunnelResult vsoFunnelResult in Items)
            {
                if (vsoFunnelResult.JobAttributeID == ID)
                {
                    return vsoFunnelResult;
                }
            }
            // Returned when no row has the requested JobAttributeID or the list is empty.
            return null;
        }

        #endregion

        #region Properties

        public VsoFunnelResult this[int index]
        {
            get
            {
                // The typed setter below accepts only VsoFunnelResult, so items stored through
                // this class cast back without error.
                return (VsoFunnelResult)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

        #endregion
    }
}
