#region Using Directives

using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Entity;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Exception;
using  CymeZa.Common.Util;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// Represents a form item option.
	/// </summary>
	[Serializable()]
	public class FormItemOption : FTEntity
	{
		#region Private Member Variables

		/// <summary>
		/// Represents ID.
		/// </summary>
		private int _formItemOptionID = Int32.MinValue;

		/// <summary>
		/// Represents form item ID.
		/// </summary>
		private int _formItemID = Int32.MinValue;

		/// <summary>
		/// Represents activity ID.
		/// </summary>
		private int _activityID = Int32.MinValue;

		/// <summary>
		/// Represents activity name.
		/// </summary>
		private string _activityName = null;

		/// <summary>
		/// Represents the activity's confidential status.
		/// </summary>
		private bool _isConfidentialActivity = false;

		/// <summary>
		/// Represents activity detail ID.
		/// </summary>
		private int _activityDetailID = Int32.MinValue;

		/// <summary>
		/// Represents activity detail name.
		/// </summary>
		private string _activityDetailName = null;

		/// <summary>
		/// Represents individual group ID.
		/// </summary>
		private int _individualGroupID = Int32.MinValue;

		/// <summary>
		/// Represents individual group name.
		/// </summary>
		private string _individualGroupName = null;

		/// <summary>
		/// Represents text.
		/// </summary>
		private string _text = null;

		/// <summary>
		/// Represents option value.
		/// </summary>
		private string _optionValue = null;

		/// <summary>
		/// Represents default.
		/// </summary>
		private bool _isDefault = false;

		/// <summary>
		/// Represents sort order.
		/// </summary>
		private int _sort = Int32.MinValue;

		/// <summary>
		/// Represents a form item option pricing item.
		/// </summary>
		private FormItemOptionPricingItem _formItemOptionPricingItem = null;

		/// <summary>
		/// Represents the entire pay item.
		/// </summary>
		private PayItem _payItem = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates new instance of the FormItemOption class.
		/// </summary>
		public FormItemOption() : base()
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets form item option ID.
		/// </summary>
		public int FormItemOptionID
		{
			get
			{
				return _formItemOptionID;
			}
			set
			{
				_formItemOptionID = value;
			}
		}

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
		/// Gets or sets activity ID.
		/// </summary>
		public int ActivityID
		{
			get
			{
				return _activityID;
			}
			// ActivityName is stored separately and is not refreshed when ActivityID changes. The
			// same holds for the activity detail pair and the individual group pair.
			set
			{
				_activityID = value;
			}
		}

		/// <summary>
		/// Gets or sets activity name.
		/// </summary>
		public string ActivityName
		{
			get
			{
				return _activityName;
			}
			set
			{
				_activityName = value;
			}
		}

		/// <summary>
		/// Gets or sets flag for whether activity is confidential or not
		/// </summary>
		public bool IsConfidentialActivity 
		{
			get 
			{
				return this._isConfidentialActivity;
			}
			// Defaults to false, so an option reads as non-confidential until this is set.
			set 
			{
				this._isConfidentialActivity = value;
			}
		}

		/// <summary>
		/// Gets or sets activity detail ID.
		/// </summary>
		public int ActivityDetailID
		{
			get
			{
				return _activityDetailID;
			}
			set
			{
				_activityDetailID = value;
			}
		}

		/// <summary>
		/// Gets or sets activity detail name.
		/// </summary>
		public string ActivityDetailName
		{
			get
			{
				return _activityDetailName;
			}
			set
			{
				_activityDetailName = value;
			}
		}

		/// <summary>
		/// Gets or sets individual group ID.
		/// </summary>
		public int IndividualGroupID
		{
			get
			{
				return _individualGroupID;
			}
			set
			{
				_individualGroupID = value;
			}
		}

		/// <summary>
		/// Gets or sets individual group name.
		/// </summary>
		public string IndividualGroupName
		{
			get
			{
				return _individualGroupName;
			}
			set
			{
				_individualGroupName = value;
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
		/// Gets or sets option value.
		/// </summary>
		public string OptionValue
		{
			get
			{
				return _optionValue;
			}
			set
			{
				_optionValue = value;
			}
		}

		/// <summary>
		/// Gets or sets is default.
		/// </summary>
		public bool IsDefault
		{
			get
			{
				return _isDefault;
			}
			// Nothing here limits IsDefault to one option per item, so several options in a
			// collection may report true at once.
			set
			{
				_isDefault = value;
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
			// An unset sort stays at Int32.MinValue, which orders below every assigned value in an
			// ascending sort.
			set
			{
				_sort = value;
			}
		}

		/// <summary>
		/// Gets or sets form item option pricing item.
		/// </summary>
		public FormItemOptionPricingItem FormItemOptionPricingItem
		{
			get
			{
				return _formItemOptionPricingItem;
			}
			// Storing a pricing item does not copy this option's FormItemOptionID into it, so
			// callers must keep the two IDs in step.
			set
			{
				_formItemOptionPricingItem = value;
			}
		}

		/// <summary>
		/// Gets or sets pay item.
		/// </summary>
		public PayItem PayItem
		{
			get
			{
				return _payItem;
			}
			// This is independent of FormItemOptionPricingItem. Both start null, and setting one
			// leaves the other unchanged.
			set
			{
				_payItem = value;
			}
		}

		/// <summary>
		/// Gets the table schema.
		/// </summary>
		public override TableSchema TableSchema
		{
			// Returns a new schema on each read, via the static GetTableSchema, so changes to it
			// stay with the caller.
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
			// Names the FORM_ITEM_OPTION table in the ChmActivity database, with
			// FORM_ITEM_OPTION_ID as its single key column.
			TableSchema schema = new TableSchema();

			string[] primaryKeyColumnNames = { "FORM_ITEM_OPTION_ID" };

			schema.PrimaryKeyColumnNames = primaryKeyColumnNames;
			schema.TableName = "FORM_ITEM_OPTION";
			schema.DatabaseName = "ChmActivity";

			return schema;
		}

		#endregion
	}
}
