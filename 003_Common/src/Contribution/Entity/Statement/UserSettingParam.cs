/*
 * IStatementParam FTEntity that holds only a parameter name, null until set, with no request id as
 * RequestParam has.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	public class UserSettingParam : FTEntity, IStatementParam
	{
		private string _paramName = null;

		public UserSettingParam()
		{
		}

		public string ParamName
		{
			get{ return _paramName;}
			set{ _paramName = value;}
		}
	}
}
