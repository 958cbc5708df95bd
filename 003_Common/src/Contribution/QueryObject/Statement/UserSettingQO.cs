/*
 * Carries a saved user setting as a serializable FTQueryObject: setting ID, user ID, format ID, a
 * setting name and an optional UserSettingParamQO, each through a plain property.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.Statement {
	[Serializable]
	public class UserSettingQO: FTQueryObject {
		#region Internal Data
		/// <summary>
		/// With no access modifier this field is private like the others; it has no initializer and
		/// starts null until UserSettingParamQO is set.
		/// </summary>
		UserSettingParamQO _userSettingPparamQO;
		private int _userSettingID = Util.NullUtil.IntNull;
		private int _userID = Util.NullUtil.IntNull;
		private int _formatID = Util.NullUtil.IntNull;
		private string _settingName = null;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public UserSettingQO() {
		}
		#endregion

		#region Property Methods
		public UserSettingParamQO UserSettingParamQO {
			get { return _userSettingPparamQO; }
			set { _userSettingPparamQO = value; }
		}
		public int UserSettingID {
			get { return _userSettingID; }
			set { _userSettingID = value; }
		}
		public int UserID {
			get { return _userID; }
			set { _userID = value; }
		}
		public int FormatID {
			get { return _formatID; }
			set { _formatID = value; }
		}
		public string SettingName {
			get { return _settingName; }
			set { _settingName = value; }
		}
		#endregion
	}
}
