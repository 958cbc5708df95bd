/*
 * Holds search values for a global activity: its ID, name, check-in code, an older ID, a theme ID
 * and a same-theme flag, each with plain get/set access. Integer fields start at NullUtil.Int and
 * the name at null.
 */
using System;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class GlobalActivityQO : FTQueryObject {
		private int  _globalActivityID = NullUtil.Int;
		private string _globalActivityName = null;
		private int  _checkinCode      = NullUtil.Int;
		private int  _oldGlblActID     = NullUtil.Int;
		private int  _themeID          = NullUtil.Int;
		/// <summary>
		/// A plain bool starting at true, so it has no unset state and stays true unless a caller
		/// clears it.
		/// </summary>
		private bool _hasSameTheme     = true;
		
		public GlobalActivityQO() : base() {
		}
		
		public int GlobalActivityID {
			get { return _globalActivityID; }
			set { _globalActivityID = value; }
		}
		
		public string GlobalActivityName {
			get { return _globalActivityName; }
			set { _globalActivityName = value; }
		}
		
		public int CheckinCode {
			get { return _checkinCode; }
			set { _checkinCode = value; }
		}
		
		public int OldGlblActID {
			get { return _oldGlblActID; }
			set { _oldGlblActID = value; }
		}
		
		public int ThemeID {
			get { return _themeID; }
			set { _themeID = value; }
		}
		
		public bool HasSameTheme {
			get { return _hasSameTheme; }
			set { _hasSameTheme = value; }
		}
		
	} // END CLASS DEFINITION GlobalActivityQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
