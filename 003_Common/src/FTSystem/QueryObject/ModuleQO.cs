/*
 * Query object with two independent module filters, a numeric ID and a name. They start at
 * int.MinValue and null, so a fresh object has neither set.
 */
#region Using Directives

using System;
using FTQueryObject = CymeZa.Common.QueryObject.FTQueryObject;
using TriBool = CymeZa.Common.Enum.TriBool;

#endregion
namespace CymeZa.Common.FTSystem.QueryObject
{
	[Serializable]
	public class ModuleQO : FTQueryObject
	{
		#region Constructors

		public ModuleQO() 
		{}

		#endregion

		#region Properties
		
 		public int ModuleID
		{
			get { return this._moduleID; }
			set { this._moduleID = value;}
		}

		private int _moduleID = int.MinValue;	
		
 		public string ModuleName
		{
			get { return this._moduleName; }
			set { this._moduleName = value;}
		}

		private string _moduleName = null;	
		#endregion
	}
}
