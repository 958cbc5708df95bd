/*
 * Typed FTCollection of Status items, the type behind Request.Statuss, with an add, a lookup by
 * StatusID and a typed indexer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	[XmlInclude (typeof(Status))]
	public class StatusCollection : FTCollection {
		public StatusCollection () {}

		/// <summary>
		/// Non-Status objects give int.MinValue and are not stored.
		/// </summary>
		public override int Add(object obj) {
			if (obj is Status) return Add((Status)obj);
			else return int.MinValue;
		}

		public int Add(Status stmStatus) {
			return base.Add(stmStatus);
		}

		/// <summary>
		/// Returns the first item in list order with a matching StatusID, or null.
		/// </summary>
		public Status FindByID(int ID) {
		
			Status returnVal = null;
			foreach (Status item in Items) {
				if (item.StatusID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public new Status this[int index] {
			get { return (Status) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
