/*
 * Typed FTCollection of Action items, with a type-checked add, a first-match lookup by ActionID
 * and a typed indexer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.PaymentProcessing
{
	[Serializable()]
	[XmlInclude (typeof(Action))]
	public class ActionCollection : FTCollection {
		public ActionCollection () {}

		/// <summary>
		/// Returns int.MinValue and adds nothing when the object is not an Action.
		/// </summary>
		public override int Add(object obj) {
			if (obj is Action) return Add((Action)obj);
			else return int.MinValue;
		}

		public int Add(Action action) {
			return base.Add(action);
		}

		/// <summary>
		/// Returns null when no item has the id; when ids repeat, the earliest item in the list
		/// wins.
		/// </summary>
		public Action FindByID(int ID) {
		
			Action returnVal = null;
			foreach (Action item in Items) {
				if (item.ActionID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public new Action this[int index] {
			get { return (Action) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
