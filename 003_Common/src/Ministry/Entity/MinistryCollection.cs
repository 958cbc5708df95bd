/*
 * Typed list of Ministry entities that can also export an ID-to-name lookup table.
 */
using System;
using System.Collections;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(Ministry))]
	public class MinistryCollection : FTCollection
	{
		public MinistryCollection() 
		{
		}

		public override int Add(object obj)
		{
			if (obj is Ministry) 
				return Add((Ministry)obj);
			else
				return int.MinValue;
		}
		
		public int Add(Ministry ministry)
		{
			return base.Add(ministry);
		}

        /// <summary>
        /// Builds a Hashtable keyed by MinistryID with MinistryName as the value. Hashtable.Add
        /// throws ArgumentException if two ministries share an ID, and an empty list gives an empty
        /// table.
        /// </summary>
        public Hashtable GetMinistryNameValuePairs()
        {
            Hashtable ht = new Hashtable(this.Count);
            foreach (Ministry ministry in this.Items)
            {
                ht.Add(ministry.MinistryID, ministry.MinistryName);
            }

            return ht;
        }

		public new Ministry this[int index]
		{
			get
			{
				return (Ministry)base[index];
			}

			set
			{
				base[index] = value;
			}
		}
        }
}
