/*
 * A typed FTCollection of Document objects. The object overload of Add returns int.MinValue and
 * stores nothing when the item is not a Document, and DocumentIDs builds a new list of IDs, in
 * item order, on each read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace CymeZa.Common.Entity
{
	/// <summary>
	/// Summary description for DocumentCollection.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Document))]
	public class DocumentCollection : FTCollection
	{
		#region Constructor

		public DocumentCollection()
		{
		}


		#endregion

		#region overridden Methods

		public override int Add(Object obj)
		{
			if (obj is Document)
				return this.Add((Document) obj);
			else
				return int.MinValue;
		}

		#endregion

		#region Methods

		public int Add(Document document)
		{
			return base.Add((Object)document);
		}

		public Document FindByID(int ID)
		{
			Document document = null;
			// Linear scan that stops at the first match, so with duplicate IDs the earliest added
			// wins; it returns null when nothing matches.
			foreach (Document d in base.Items)
			{
				if (d.DocumentID == ID)
				{
					document = d;
					break;
				}
			}
			return document;
		}

		#endregion

		#region Properties

		public ArrayList DocumentIDs
		{
			get
			{
				ArrayList ids = new ArrayList();
				foreach (Document d in base.Items)
				{
					ids.Add(d.DocumentID);
				}

				return ids;
			}
		}

		#endregion
	}
}
