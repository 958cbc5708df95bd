/*
 * Typed list of PayPaymentRequirement entries with lookup of one requirement by its own ID and of
 * all requirements for a pay item.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(PayPaymentRequirement))]
	public class PayPaymentRequirementCollection : FTCollection
	{
		public PayPaymentRequirementCollection() 
		{
		}

		/// <summary>
		/// Objects that do not match, and null, are not added; int.MinValue is returned in their
		/// place.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is PayPaymentRequirement) 
				return Add((PayPaymentRequirement)obj);
			else
				return int.MinValue;
		}
		
		public int Add(PayPaymentRequirement payPaymentRequirement)
		{
			return base.Add(payPaymentRequirement);
		}

		public PayPaymentRequirement FindByID(int ID)
		{
			PayPaymentRequirement o = null;

			foreach (PayPaymentRequirement payPaymentRequirement in this.Items)
			{
				if (payPaymentRequirement.PayPaymentRequirementID == ID)
				{
					o = payPaymentRequirement;
					break;
				}
			}
			return o;
		}
		
		public new PayPaymentRequirement this[int index]
		{
			get{return (PayPaymentRequirement)base[index ];}
			set{base[index] = value;}
		}

		/// <summary>
		/// Returns a new collection holding every requirement whose PayItemID equals ID, in list
		/// order. It is empty, not null, when nothing matches.
		/// </summary>
		public PayPaymentRequirementCollection FindByPayItemID(int ID)
		{
			PayPaymentRequirementCollection c = new PayPaymentRequirementCollection();

			foreach (PayPaymentRequirement payPaymentRequirement in this.Items)
			{
				if (payPaymentRequirement.PayItemID == ID)
				{
					c.Add(payPaymentRequirement);
				}
			}
			return c;
		}
	}
}
