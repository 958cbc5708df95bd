/*
 * Extends the notes query object NoteQO with a form individual set ID, starting at NullUtil.Int,
 * so a note query can carry the set the notes belong to.
 */
using System;

using CymeZa.Common.People.QueryObject.Notes;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormIndividualSetNoteQO : NoteQO {
		private int _formIndividualSetID = NullUtil.Int;
		
		public FormIndividualSetNoteQO() : base() {
		}

		public int FormIndividualSetID {
			get { return _formIndividualSetID; }
			set { _formIndividualSetID = value; }
		}

	} // END CLASS DEFINITION FormIndividualSetNoteQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
