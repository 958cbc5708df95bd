/*
 * Search values for one page of a form: page ID, owning form ID, name, description and sort
 * position, plus a nested FormHeaderQO, starting at null, for criteria on the page's headers.
 * FormQO nests it in turn, so forms, pages, headers and items form a chain of nested query
 * objects.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormPageQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int    _formPageID = NullUtil.Int;
		private int    _formID     = NullUtil.Int;
		private string _formPageName;
		private string _description;
		private int    _sort = NullUtil.Int;
		
		/* FK MEMBER QO'S */
		private FormHeaderQO _formHeaderQO = null;

		public FormPageQO() : base() {
		}
		
		public int FormPageID {
			get { return _formPageID; }
			set { _formPageID = value; }
		}
		
		public int FormID {
			get { return _formID; }
			set { _formID = value; }
		}
		
		public string FormPageName {
			get { return _formPageName; }
			set { _formPageName = value; }
		}
		
		public string Description {
			get { return _description; }
			set { _description = value; }
		}

		public int Sort {
			get { return _sort; }
			set { _sort = value; }
		}

		public FormHeaderQO FormHeaderQO {
			get { return _formHeaderQO; }
			set { _formHeaderQO = value; }
		}

	} // END CLASS DEFINITION FormPageQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
