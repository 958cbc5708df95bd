/*
 * Typed list of OrderBalance on FTCollection. Add filters by type, two search methods look up an
 * entry by OrderID, and the indexer casts items back to OrderBalance.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

#endregion
namespace CymeZa.Common.Ministry.Entity.Derived
{
	[Serializable, XmlInclude(typeof(OrderBalance))]
	public class OrderBalanceCollection : FTCollection
	{
		#region Constructors

		public OrderBalanceCollection()
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns int.MinValue and adds nothing unless obj is an OrderBalance. Null fails the test
		/// too.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is OrderBalance)
			{
				return this.Add((OrderBalance) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

		public int Add(OrderBalance orderBalance)
		{
			return base.Add(orderBalance);
		}

        /// <summary>
        /// Runs the same first-match search on OrderID as FindByID below, so the two return the
        /// same entry for any ID.
        /// </summary>
        public OrderBalance orderBalance(int ID)
		{
			foreach (OrderBalance orderBalance in Items)
			{
				if (orderBalance.OrderID == ID)
				{
					return orderBalance;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the earliest OrderBalance whose OrderID equals ID, or null. Later entries with
		/// the same order ID are never reached.
		/// </summary>
		public OrderBalance FindByID(int ID)
		{
			foreach (OrderBalance orderBalance in Items)
			{
				if (orderBalance.OrderID == ID)
				{
					return orderBalance;
				}
			}
			return null;
		}

		#endregion

		#region Properties

		public OrderBalance this[int index]
		{
			get
			{
				return (OrderBalance) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}
}
