/*
 * Typed FTCollection of FormatImage items, the collection that Format.FormatImages creates on
 * demand.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	[XmlInclude (typeof(FormatImage))]
	public class FormatImageCollection : FTCollection {
		public FormatImageCollection () {}

		/// <summary>
		/// Returns int.MinValue and leaves the list unchanged for anything that is not a
		/// FormatImage.
		/// </summary>
		public override int Add(object obj) {
			if (obj is FormatImage) return Add((FormatImage)obj);
			else return int.MinValue;
		}

		public int Add(FormatImage formatImage) {
			return base.Add(formatImage);
		}

		/// <summary>
		/// Looks up by the DocumentID inherited from Document, not by FormatID, and returns the
		/// first match or null.
		/// </summary>
		public FormatImage FindByID(int ID) {
		
			FormatImage returnVal = null;
			foreach (FormatImage item in Items) {
				if (item.DocumentID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public new FormatImage this[int index] {
			get { return (FormatImage) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
