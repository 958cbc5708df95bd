/*
 * Stores Weight objects with typed add, lookup by GftWeightID and a typed indexer. Add(Object)
 * returns Int32.MinValue and adds nothing when given anything but a Weight.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Gifted
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof (Weight))]
    public class WeightCollection : FTCollection
    {
        public WeightCollection()
        {
        }

        public override int Add(Object obj)
        {
            if (obj is Weight)
                return Add((Weight) obj);
            else return Int32.MinValue;
        }

        public int Add(Weight gftWeight)
        {
            return base.Add(gftWeight);
        }

        /// <summary>
        /// Returns the first Weight whose GftWeightID equals ID, scanning from the start, or null
        /// if none does.
        /// </summary>
        public Weight FindByID(int ID)
        {
            Weight found = null;

            foreach (Weight item in this.Items)
            {
                if (item.GftWeightID == ID)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        public new Weight this[int index]
        {
            get { return (Weight) base[index]; }
            set { base[index] = value; }
        }
    }
}
