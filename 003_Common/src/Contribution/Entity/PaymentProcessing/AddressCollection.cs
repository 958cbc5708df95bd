/*
 * Typed FTCollection of Address items, with a type-checked add, a lookup by AddressID and a typed
 * indexer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.PaymentProcessing 
{
	[Serializable()]
	[XmlInclude (typeof(Address))]
	public class AddressCollection : FTCollection {
		public AddressCollection () {}

		/// <summary>
		/// Non-Address objects are skipped, and int.MinValue comes back in place of an index.
		/// </summary>
		public override int Add(object obj) {
			if (obj is Address) return Add((Address)obj);
			else return int.MinValue;
		}

		public int Add(Address address) {
			return base.Add(address);
		}

		/// <summary>
		/// Linear scan in list order; null means that no item has that AddressID.
		/// </summary>
		public Address FindByID(int ID) {
		
			Address returnVal = null;
			foreach (Address item in Items) {
				if (item.AddressID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public new Address this[int index] {
			get { return (Address) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
