/*
 * Typed list of OrderLineItem entries. Items can be found by LineItemID through either of two
 * lookup methods that search the same way.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(OrderLineItem))]
    public class OrderLineItemCollection : FTCollection
	{
		public OrderLineItemCollection()
		{
		}

		/// <summary>
		/// Objects of other types, and null, are turned away with int.MinValue.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is OrderLineItem) 
				return Add((OrderLineItem)obj);
			else
				return int.MinValue;
		}
	
		
		public int Add(OrderLineItem orderLineItem)
		{
			return base.Add(orderLineItem);
		}
		public OrderLineItem orderLineItem(int ID)
		{
			OrderLineItem o = null;

			foreach (OrderLineItem orderLineItem in this.Items)
			{
				if (orderLineItem.LineItemID == ID)
				{
					o = orderLineItem;
					break;
				}
			}
			return o;
		}

    
		/// <summary>
		/// Returns the first item whose LineItemID matches, or null; this is the same search as
		/// orderLineItem above.
		/// </summary>
		public OrderLineItem FindByID(int ID)
		{
			OrderLineItem o = null;

			foreach (OrderLineItem orderLineItem in this.Items)
			{
				if (orderLineItem.LineItemID == ID)
				{
					o = orderLineItem;
					break;
				}
			}
			return o;
		}

		public new OrderLineItem this[int index]
		{
			get{return (OrderLineItem)base[index];}
			set{base[index] = value;}
		}
	}
}
