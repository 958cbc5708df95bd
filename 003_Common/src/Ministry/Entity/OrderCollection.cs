/*
 * Typed list of Order entities with lookup of one order by ID and of a subset by a list of IDs.
 */
using System;
using System.Collections;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(Order))]
	public class OrderCollection : FTCollection
	{
		public OrderCollection() 
		{
		}

		public override int Add(object obj)
		{
			if (obj is Order) 
				return Add((Order)obj);
			else
                return int.MinValue;
		}
		
		public int Add(Order order)
		{
			return base.Add(order);
		}

		public Order FindByID(int ID)
		{
			Order o = null;

			foreach (Order order in this.Items)
			{
				if (order.OrderID == ID)
				{
					o = order;
					break;
				}
			}
			return o;
		}

        /// <summary>
        /// Checks every order against every ID, so the result keeps this collection's order. Each
        /// ID is turned into an int through ToString and int.Parse, which throws on text that is
        /// not a number. An ID listed twice adds the same order twice.
        /// </summary>
        public OrderCollection FindByPayOrderIDs(ArrayList IDs)
        {
            OrderCollection os = new OrderCollection();

            foreach (Order order in this.Items)
            {
                for (int i = 0; i < IDs.Count; i++)
                {
                    if (order.OrderID == int.Parse(IDs[i].ToString()))
                    {
                        os.Add(order);
                    }
                }
            }
            return os;
        }
		
		public new Order this[int index]
		{
			get{return (Order)base[index];}
			set{base[index] = value;}
		}

	}
}
