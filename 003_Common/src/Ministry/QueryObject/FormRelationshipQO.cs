/*
 * Search values for a link between two forms, Form1ID and Form2ID, and the kind of link; both IDs
 * start at NullUtil.Int.
 */
using System;

using CymeZa.Common.Ministry.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormRelationshipQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int                  _form1ID = NullUtil.Int;
		private int                  _form2ID = NullUtil.Int;
		/// <summary>
		/// Starts at NullUtil.EnumFormRelationshipType because an enum cannot be null; Form1ID and
		/// Form2ID are stored as given, with no ordering between them.
		/// </summary>
		private FormRelationshipType _formRelationshipType = NullUtil.EnumFormRelationshipType;

		public FormRelationshipQO() : base() {
		}
		
		public int Form1ID {
			get { return _form1ID; }
			set { _form1ID = value; }
		}
		
		public int Form2ID {
			get { return _form2ID; }
			set { _form2ID = value; }
		}
		
		public FormRelationshipType FormRelationshipType {
			get { return _formRelationshipType; }
			set { _formRelationshipType = value; }
		}
		
	} // END CLASS DEFINITION FormRelationshipQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
