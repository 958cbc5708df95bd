/*
 * Search values for a set of form submissions: one or many set IDs, the form, order set and
 * confirmation code. Two nested query objects, FormIndividualQO and FormIndividualSetNoteQO, let a
 * caller add criteria for the submissions and notes in the set, and both start at null.
 */
using System;
using System.Collections;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormIndividualSetQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int      _formIndividualSetID = NullUtil.Int;
		/// <summary>
		/// Holds multiple set IDs alongside the single FormIndividualSetID; both can be set at
		/// once, and this class keeps no rule between them.
		/// </summary>
		private ArrayList _formIndividualSetIDs = null;
		private int      _formID = NullUtil.Int;
		private int      _orderSetID = NullUtil.Int;
		private string   _confirmationCode = null;

		/* FK MEMBER QO'S */
		private FormIndividualQO     _formIndividualQO = null;
		/// <summary>
		/// Set independently of FormIndividualQO above, so a caller may fill either nested object,
		/// both or neither.
		/// </summary>
		private FormIndividualSetNoteQO _formIndividualSetNoteQO = null;
		
		public FormIndividualSetQO() : base() {
		}
		
		public int FormIndividualSetID {
			get { return _formIndividualSetID; }
			set { _formIndividualSetID = value; }
		}
		
		public ArrayList FormIndividualSetIDs {
			get { return _formIndividualSetIDs; }
			set { _formIndividualSetIDs = value; }
		}
		
		public int FormID {
			get { return _formID; }
			set { _formID = value; }
		}
		
		public int OrderSetID {
			get { return _orderSetID; }
			set { _orderSetID = value; }
		}
		
		public string ConfirmationCode {
			get { return _confirmationCode; }
			set { _confirmationCode = value; }
		}

		public FormIndividualQO FormIndividualQO {
			get { return _formIndividualQO; }
			set { _formIndividualQO = value; }
		}

		public FormIndividualSetNoteQO FormIndividualSetNoteQO {
			get { return _formIndividualSetNoteQO; }
			set { _formIndividualSetNoteQO = value; }
		}
		
	} // END CLASS DEFINITION FormIndividualSetQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
