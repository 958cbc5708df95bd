/*
 * Typed list of PayItemDetail entries, searched by pay item ID either for the first match or for
 * all matches.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(PayItemDetail))]
	public class PayItemDetailCollection : FTCollection
	{
		public PayItemDetailCollection()
        {
		}

		public override int Add(object obj)
		{
			if (obj is PayItemDetail) 
				return Add((PayItemDetail)obj);
			else
				return int.MinValue;
        }
		
		public int Add(PayItemDetail payItemDetail)
		{
			return base.Add(payItemDetail);
		}

		/// <summary>
		/// Although it takes an ID, this matches on PayItemID, so it returns the first detail of
		/// that pay item or null.
		/// </summary>
		public PayItemDetail FindByID(int ID)
		{
			PayItemDetail o = null;

			foreach (PayItemDetail payItemDetail in this.Items)
			{
				if (payItemDetail.PayItemID == ID)
				{
					o = payItemDetail;
					break;
				}
			}
			return o;
		}
		
		public new PayItemDetail this[int index]
		{
			get{return (PayItemDetail)base[index ];}
			set{base[index] = value;}
		}

		/// <summary>
		/// Collects every detail with that PayItemID into a new collection. No match yields an
		/// empty collection, never null.
		/// </summary>
		public PayItemDetailCollection FindByPayItemID(int ID)
		{
			PayItemDetailCollection c = new PayItemDetailCollection();

			foreach(PayItemDetail payItemDetail in this.Items)
			{
				if (payItemDetail.PayItemID == ID)
				{
					c.Add(payItemDetail);
				}
			}
			return c;
		}
	}
}
