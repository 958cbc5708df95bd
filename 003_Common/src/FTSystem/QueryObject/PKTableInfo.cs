/*
 * Holds a key name, a table name and an integer key value on top of FTQueryObject. All three are
 * plain fields with no checks or links between them.
 */
#region Using Directives

using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Exception;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
using FTQueryObject = CymeZa.Common.QueryObject.FTQueryObject;
using TriBool = CymeZa.Common.Enum.TriBool;

#endregion
namespace CymeZa.Common.FTSystem.QueryObject
{
	public class PKTableInfo : FTQueryObject
	{
		#region Constructors

		public PKTableInfo() 
		{}

		#endregion

		#region Properties
		
 		public string PKName
		{
			get { return this._pkName; }
			set { this._pkName = value;}
		}

		private string _pkName = null;	
		
 		public string PKTableName
		{
			get { return this._pkTableName; }
			set { this._pkTableName = value;}
		}

		private string _pkTableName = null;	
		
 		public int PKID
		{
			get { return this._pkID; }
			set { this._pkID = value;}
		}

		/// <summary>
		/// PKID starts at int.MinValue, and both name fields start null.
		/// </summary>
		private int _pkID = int.MinValue;	
		#endregion
	}
}
