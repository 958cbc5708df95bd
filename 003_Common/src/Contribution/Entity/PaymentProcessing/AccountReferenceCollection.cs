/*
 * Typed FTCollection of AccountReference items, with a type-checked add, a first-match lookup by
 * id and an indexer that casts the base item.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.PaymentProcessing
{
	[Serializable()]
	[XmlInclude (typeof(AccountReference))]
	public class AccountReferenceCollection : FTCollection {
		public AccountReferenceCollection () {}

		/// <summary>
		/// Rejects other types by returning int.MinValue without adding anything.
		/// </summary>
		public override int Add(object obj) {
			if (obj is AccountReference) return Add((AccountReference)obj);
			else return int.MinValue;
		}

		public int Add(AccountReference accountReference) {
			return base.Add(accountReference);
		}

		public AccountReference FindByID(int ID) {
		
			AccountReference returnVal = null;
			foreach (AccountReference item in Items) {
				if (item.AccountReferenceID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		/// <summary>
		/// Hides the base indexer with new so that reads come back typed; the setter stores
		/// whatever AccountReference it is given.
		/// </summary>
		public new AccountReference this[int index] {
			get { return (AccountReference) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
