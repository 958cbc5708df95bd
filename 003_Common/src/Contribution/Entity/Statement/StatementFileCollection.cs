/*
 * Typed FTCollection of StatementFile items, the type that Request.StatementFiles creates on first
 * read. It adds a typed add, an id lookup and a typed indexer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	[XmlInclude (typeof(StatementFile))]
	public class StatementFileCollection : FTCollection {
		public StatementFileCollection () {}

		/// <summary>
		/// Returns int.MinValue without adding anything when given something other than a
		/// StatementFile.
		/// </summary>
		public override int Add(object obj) {
			if (obj is StatementFile) return Add((StatementFile)obj);
			else return int.MinValue;
		}

		public int Add(StatementFile statementFile) {
			return base.Add(statementFile);
		}

		/// <summary>
		/// Scans for a matching StatementFileID and returns the first match or null.
		/// </summary>
		public StatementFile FindByID(int ID) {
		
			StatementFile returnVal = null;
			foreach (StatementFile item in Items) {
				if (item.StatementFileID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public new StatementFile this[int index] {
			get { return (StatementFile) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
