/*
 * Typed FTCollection of Request items, with a type-checked add, a lookup by RequestID and a typed
 * indexer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	[XmlInclude (typeof(Request))]
	public class RequestCollection : FTCollection {
		public RequestCollection () {}

		/// <summary>
		/// For any non-Request object, int.MinValue comes back and nothing is added.
		/// </summary>
		public override int Add(object obj) {
			if (obj is Request) return Add((Request)obj);
			else return int.MinValue;
		}

		public int Add(Request request) {
			return base.Add(request);
		}

		/// <summary>
		/// Returns the first item in list order whose RequestID equals ID, or null.
		/// </summary>
		public Request FindByID(int ID) {
		
			Request returnVal = null;
			foreach (Request item in Items) {
				if (item.RequestID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public new Request this[int index] {
			get { return (Request) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
