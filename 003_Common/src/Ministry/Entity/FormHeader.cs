#region Using Directives

using System;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Entity;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Exception;
using  CymeZa.Common.Ministry.Enum;
using  CymeZa.Common.Util;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// Represents a form header. This class is an entity relationship from
	/// FormItem.
	/// </summary>
	[Serializable()]
	public class FormHeader : FTEntity
	{
		#region Private Member Variables

		/// <summary>
		/// Represents form header ID.
		/// </summary>
		private int _formHeaderID = Int32.MinValue;

		/// <summary>
		/// Represents form page ID.
		/// </summary>
		private int _formPageID = Int32.MinValue;

		/// <summary>
		/// Represents form header name.
		/// </summary>
		private string _formHeaderName = null;

		/// <summary>
		/// Represents sort order.
		/// </summary>
		private int _sort = Int32.MinValue;

		/// <summary>
		/// Represents a collection of form items.
		/// </summary>
		private FormItemCollection _formItems = new FormItemCollection();

		#endregion

		#region Constructors

		/// <summary>
		/// Creates new instance of the FormHeader class.
		/// </summary>
		public FormHeader() : base()
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets form header ID.
		/// </summary>
		public int FormHeaderID
		{
			get
			{
				return _formHeaderID;
			}
			set
			{
				_formHeaderID = value;
			}
		}

		/// <summary>
		/// Gets or sets form page ID.
		/// </summary>
		public int FormPageID
		{
			get
			{
				return _formPageID;
			}
			set
			{
				_formPageID = value;
			}
		}

		/// <summary>
		/// Gets or sets form header name.
		/// </summary>
		public string FormHeaderName
		{
			get
			{
				return _formHeaderName;
			}
			set
			{
				_formHeaderName = value;
			}
		}

		/// <summary>
		/// Gets or sets sort order.
		/// </summary>
		public int Sort
		{
			get
			{
				return _sort;
			}
			set
			{
				_sort = value;
			}
		}

		/// <summary>
		/// Gets or sets form items collection.
		/// </summary>
		public FormItemCollection FormItems
		{
			get
			{
				return _formItems;
			}
			// Assigning replaces the empty collection created with the header. A null value is
			// stored as given, so later readers of FormItems must cope with it.
			set
			{
				_formItems = value;
			}
		}

		/// <summary>
		/// Gets the table schema.
		/// </summary>
		public override TableSchema TableSchema
		{
			// Returns a new schema object on every read, built by the static GetTableSchema, so
			// changes a caller makes to it are not seen elsewhere.
			get
			{
				return GetTableSchema();
			}
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Gets the table schema.
		/// </summary>
		/// <returns>The table schema.</returns>		
		public static TableSchema GetTableSchema()
		{
			// This is static, so the schema is available without an instance. It names the
			// FORM_HEADER table in the ChmActivity database, keyed on the single column
			// FORM_HEADER_ID.
			TableSchema schema = new TableSchema();

			string[] primaryKeyColumnNames = { "FORM_HEADER_ID" };

			schema.PrimaryKeyColumnNames = primaryKeyColumnNames;
			schema.TableName = "FORM_HEADER";
			schema.DatabaseName = "ChmActivity";

			return schema;
		}

		#endregion
    }
}
