/*
 * Typed list of Payment entities with first-match searches by payment ID, description and
 * processing type ID, and a property listing all payment IDs.
 */
using System;
using System.Collections;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(Payment))]
    public class PaymentCollection : FTCollection
	{
		public PaymentCollection() 
		{
		}

		/// <summary>
		/// Rejects non-Payment objects and null with int.MinValue.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is Payment) 
				return Add((Payment)obj);
			else
				return int.MinValue;
		}
		
		
		public int Add(Payment payment)
		{
			return base.Add(payment);
		}
		public Payment FindByID(int ID)
		{
			Payment o = null;

			foreach (Payment payment in this.Items)
			{
				if (payment.PaymentID == ID)
				{
					o = payment;
					break;
				}
			}
			return o;
		}

		/// <summary>
		/// Uses string ==, so the match is exact and case-sensitive, and null finds the first
		/// payment without a description.
		/// </summary>
		public Payment FindByDescription(string description)
		{
			Payment o = null;

			foreach (Payment payment in this.Items)
			{
				if (payment.PaymentDescription == description)
				{
					o = payment;
					break;
				}
			}
			return o;
		}

		public Payment FindByPPTypeID(int ppTypeID)
		{
			Payment o = null;

			foreach (Payment payment in this.Items)
			{
				if (payment.PPTypeID == ppTypeID)
				{
					o = payment;
					break;
				}
			}
			return o;
		}
		public new Payment this[int index]
		{
			get{return (Payment)base[index ];}
			set{base[index] = value;}
		}
		/// <summary>
		/// Builds a fresh ArrayList of boxed PaymentIDs in list order on each read.
		/// </summary>
		public ArrayList GetPaymentIDs
		{
			get
			{
				ArrayList al = new ArrayList();
				foreach (Payment payment in this.Items)
				{
					al.Add(payment.PaymentID);
				}
				return al;
			}
		}

	}
}
