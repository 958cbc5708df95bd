/*
 * Typed FTCollection of FormIndividualSetNote entities. XmlInclude names the note type for XML
 * serialization of the collection.
 */
#region Using Directives

using System;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Entity;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable()]
	[XmlInclude(typeof(FormIndividualSetNote))]
	public class FormIndividualSetNoteCollection : FTCollection
	{
		#region Public Constructors

		public FormIndividualSetNoteCollection() : base() {}

		#endregion
		#region Public Methods

		/// <summary>
		/// Only FormIndividualSetNote instances reach the base Add, and other objects yield
		/// Int32.MinValue.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is FormIndividualSetNote)
			{
				return this.Add((FormIndividualSetNote)obj);
			}

			return Int32.MinValue;
		}
		
		public int Add(FormIndividualSetNote formIndividualSetNote)
		{
			return base.Add(formIndividualSetNote);
		}

		/// <summary>
		/// Matches on NoteID inherited from Note, not on FormIndividualSetID, and returns the first
		/// match or null.
		/// </summary>
		public FormIndividualSetNote FindByID(int ID)
		{
			FormIndividualSetNote formIndividualSetNote = null;

			foreach (FormIndividualSetNote item in Items)
			{
				if (item.NoteID == ID)
				{
					formIndividualSetNote = item;
					break;
				}
			}
			return formIndividualSetNote;
		}

		/// <summary>
		/// Gives typed access over the base indexer by casting the stored element to
		/// FormIndividualSetNote.
		/// </summary>
		public FormIndividualSetNote this[int index]
		{
			get
			{
				return (FormIndividualSetNote) base[index]; 
			}
			
			set
			{
				base[index] = value;
			}
		}
		#endregion
	}
}
