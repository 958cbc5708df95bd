/*
 * Holds ReportNote objects for Report.ReportNotes, accepting only that type and finding notes by
 * ReportNoteID.
 */
using System;

namespace CymeZa.Common.Reporting.Entity
{
	/// <summary>
	/// Summary description for ReportNoteCollection.
	/// </summary>
	[Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(ReportNote))]
	public class ReportNoteCollection: FTCollection
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public ReportNoteCollection()
		{
		}
		#endregion

		#region "Indexer(s)"
		/// <summary>
		/// this[]
		/// </summary>
		public ReportNote this[int index]
		{
			get { return (ReportNote)Items[index]; }
			set { Items[index] = value; }
		}
		#endregion

		#region "Method(s)"

		/// <summary>
		/// Add
		/// </summary>
		public override int Add(object obj)
		{
			// A non-ReportNote argument, including null, is not added, and Int32.MinValue comes
			// back in place of an index.
			if (obj is ReportNote)
			{
				return Add((ReportNote)obj);
			}
			else return Int32.MinValue;
		}


		/// <summary>
		/// Add
		/// </summary>
		public int Add(ReportNote reportNote)
		{
            return base.Add(reportNote);
		}

		/// <summary>
		/// FindByID
		/// </summary>
		public ReportNote FindByID(int ID)
		{
			ReportNote result = null;

			// A linear scan by ReportNoteID that returns the first match, or null when none
			// matches or the collection is empty.
			foreach (ReportNote member in Items)
			{
				if (member.ReportNoteID == ID)
				{
					result = member;
					break;
				}
			}

			return result;
		}

		#endregion
	}
}
