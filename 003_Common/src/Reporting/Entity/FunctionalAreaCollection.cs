/*
 * Keeps FunctionalArea entities in an FTCollection with typed access. The indexer casts entries of
 * Items, both Add overloads end in the base Add, and FindByID scans the items in order for a
 * matching FunctionalAreaID.
 */
using System;
using Foundation.Common.Attribute.Validation;

namespace CymeZa.Common.Reporting.Entity
{
	/// <summary>
	/// Summary description for FunctionalArea.
	/// </summary>
	[Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(FunctionalArea))]
	public class FunctionalAreaCollection: FTCollection
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public FunctionalAreaCollection()
		{
		}
		#endregion

		#region "Indexer(s)"
		/// <summary>
		/// this[]
		/// </summary>
		public FunctionalArea this[int index]
		{
			get { return (FunctionalArea)Items[index]; }
			set { Items[index] = value; }
		}
		#endregion

		#region "Method(s)"

		/// <summary>
		/// Add
		/// </summary>
		public override int Add(object obj)
		{
			// Anything that is not a FunctionalArea, null included, is refused: nothing is added
			// and Int32.MinValue is returned in place of an index.
			if (obj is FunctionalArea)
			{
				return Add((FunctionalArea)obj);
			}
			else return Int32.MinValue;
		}


		/// <summary>
		/// Add
		/// </summary>
		public int Add(FunctionalArea functionalArea)
		{
            return base.Add(functionalArea);
		}

		/// <summary>
		/// FindByID
		/// </summary>
		public FunctionalArea FindByID(int ID)
		{
			// Stays null when no member matches or the collection is empty; the break keeps the
			// first match if IDs repeat.
			FunctionalArea result = null;

			foreach (FunctionalArea member in Items)
			{
				if (member.FunctionalAreaID == ID)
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
