/*
 * Entity for a module with an ID and name, built either empty or from a data reader. The reader
 * constructor, the static Create factory and Populate share one mapping, and Populate returns the
 * same instance so calls can be chained.
 */
using System;
using System.Data;
using CymeZa.Common.FTSystem.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.FTSystem.Entity
{

	[Serializable()]
	public class Module: FTEntity
	{


		#region Fields

		/// <summary>
		/// Int32.MinValue marks an ID not yet assigned.
		/// </summary>
		private int _moduleID = System.Int32.MinValue;
		private string _moduleName = null;

		#endregion

		#region Constructors

		/// <summary>
		/// default constructor
		/// </summary>
		public Module()
		{
		}

		/// <summary>
		/// explicit constructor
		/// </summary>
		public Module( IDataReader dr )
		{
			Populate( dr );
		}

		#endregion

		#region Properties

		public static readonly string ID_Column = "module_id";

		public int ModuleID
		{
			get{return _moduleID;}
			set{_moduleID = value;}
		}

		public static readonly string Name_Column = "module_name";

		public string ModuleName
		{
			get{return _moduleName;}
			set{_moduleName = value;}
		}


		#endregion

		#region Methods

		
		/// <summary>
		/// Same result as new Module(dr); the reader must already be positioned on a row.
		/// </summary>
		public static Module Create( IDataReader dr)
		{
			return new Module( dr );
		}

		public Module Populate(IDataReader dr)
		{
			this.ModuleID = ConvertUtil.ConvertToInt32(dr["ModuleID"]);
			this.ModuleName = ConvertUtil.ConvertToString(dr["ModuleName"]);
			return this;
		}

		#endregion

		
	}
}
