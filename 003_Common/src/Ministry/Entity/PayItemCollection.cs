/*
 * Typed list of PayItem entities with lookup by PayItemID and a property that gathers all their
 * IDs.
 */
using System;
using System.Collections;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(PayItem))]
    public class PayItemCollection : FTCollection
    {
        public PayItemCollection()
        {
        }

        /// <summary>
        /// Only PayItem instances are stored; other objects and null give back int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is PayItem)
                return Add((PayItem)obj);
            else
                return int.MinValue;
        }


        public int Add(PayItem payItem)
        {
            return base.Add(payItem);
        }

        public PayItem FindByID(int ID)
        {
            PayItem o = null;

            foreach (PayItem payItem in this.Items)
            {
                if (payItem.PayItemID == ID)
                {
                    o = payItem;
                    break;
                }
            }
            return o;
        }

        public new PayItem this[int index]
        {
            get { return (PayItem)base[index]; }
            set { base[index] = value; }
        }

        /// <summary>
        /// Builds a new ArrayList on every read, with the IDs boxed as ints in list order.
        /// Duplicates and unset IDs of int.MinValue are kept as they are, and an empty collection
        /// gives an empty list.
        /// </summary>
        public ArrayList PayItemIDs
        {
            get
            {
                ArrayList al = new ArrayList();
                foreach (PayItem payItem in this.Items)
                {
                    al.Add(payItem.PayItemID);
                }
                return al;
            }
        }
    }
}
