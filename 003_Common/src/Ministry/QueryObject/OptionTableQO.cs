/*
 * Holds criteria for option tables: an ID that starts at Int32.MinValue and a name that starts at
 * null, each exposed through a plain property with no validation.
 */
#region Using Directives
using System;
#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region OptionTable  Query Object

	[ Serializable ]
	public class OptionTableQO : Common.QueryObject.FTQueryObject
	{
		private int		_optionTableID				= Int32.MinValue;
		private string	_optionTableName			= null;

		public OptionTableQO()
		{
		}

		public int OptionTableID 
		{
			get { return _optionTableID; }
			set { _optionTableID = value; }
		}

		public string OptionTableName 
		{
			get { return _optionTableName; }
			set { _optionTableName = value; }
		}

	}

	#endregion

}
