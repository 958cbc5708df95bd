/*
 * Typed FTCollection of Format items, with a type-checked add, a lookup and a typed indexer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	[XmlInclude (typeof(Format))]
	public class FormatCollection : FTCollection {
		public FormatCollection () {}

		/// <summary>
		/// Non-Format objects yield int.MinValue and are not added.
		/// </summary>
		public override int Add(object obj) {
			if (obj is Format) return Add((Format)obj);
			else return int.MinValue;
		}

		public int Add(Format format) {
			return base.Add(format);
		}

		/// <summary>
		/// Matches on the DocumentID inherited from Document, not on FormatID, and returns the
		/// first hit or null.
		/// </summary>
		public Format FindByID(int ID) {
		
			Format returnVal = null;
			foreach (Format item in Items) {
				if (item.DocumentID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public new Format this[int index] {
			get { return (Format) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
