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
	/// Represents a form item.
	/// </summary>
	[Serializable()]
	public class FormItem : FTEntity
	{
		#region Private Member Variables
		
		/// <summary>
		/// Represents form item ID.
		/// </summary>
		private int _formItemID = Int32.MinValue;

		/// <summary>
		/// Represents form hader ID.
		/// </summary>
		private int _formHeaderID = Int32.MinValue;

		/// <summary>
		/// Represents type of form item.
		/// </summary>
		private FormItemType _formItemType = FormItemType.Text;

		/// <summary>
		/// Represents text.
		/// </summary>
		private string _text = null;

		/// <summary>
		/// Represents required.
		/// </summary>
		private TriBool _required = TriBool.Null;

		/// <summary>
		/// Represents sort order.
		/// </summary>
		private int _sort = Int32.MinValue;

		/// <summary>
		/// Represents optional text.
		/// </summary>
		private string _optionalText = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates new instance of the FormItem class.
		/// </summary>
		public FormItem() : base()
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets form item ID.
		/// </summary>
		public int FormItemID
		{
			get
			{
				return _formItemID;
			}
			set
			{
				_formItemID = value;
			}
		}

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
		/// Gets or sets form item type.
		/// </summary>
		public FormItemType FormItemType
		{
			// Starts as FormItemType.Text for every new item, subclasses included, since the
			// FormItemDropDown and FormItemText constructors leave it alone.
			get
			{
				return _formItemType;
			}
			set
			{
				_formItemType = value;
			}
		}

		/// <summary>
		/// Gets or sets text.
		/// </summary>
		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

		/// <summary>
		/// Gets or sets required.
		/// </summary>
		public TriBool Required
		{
			// Starts at TriBool.Null, so an item reads as neither required nor optional until this
			// is set.
			get
			{
				return _required;
			}
			set
			{
				_required = value;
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
		/// Gets or sets optional text.
		/// </summary>
		public string OptionalText
		{
			get
			{
				return _optionalText;
			}
			set
			{
				_optionalText = value;
			}
		}

		/// <summary>
		/// Gets the table schema.
		/// </summary>
		public override TableSchema TableSchema
		{
			// Returns a new schema object on each read, via the static GetTableSchema, so changes
			// a caller makes stay with that caller.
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
			// Names the FORM_ITEM table in the ChmActivity database, keyed on FORM_ITEM_ID.
			// FormItemDropDown and FormItemText inherit this schema, since they do not override
			// TableSchema.
			TableSchema schema = new TableSchema();

			string[] primaryKeyColumnNames = { "FORM_ITEM_ID" };

			schema.PrimaryKeyColumnNames = primaryKeyColumnNames;
			schema.TableName = "FORM_ITEM";
			schema.DatabaseName = "ChmActivity";

			return schema;
		}

		#endregion

	}
}
