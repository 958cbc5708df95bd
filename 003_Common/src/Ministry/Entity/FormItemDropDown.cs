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
	/// Represents a form item drop down.
	/// </summary>
	[Serializable()]
	public class FormItemDropDown : FormItem
	{
		#region Private Member Variables

		/// <summary>
		/// Represents a collection of form item options.
		/// </summary>
		private FormItemOptionCollection _formItemOptions = new FormItemOptionCollection();

		#endregion

		#region Constructors

		/// <summary>
		/// Creates new instance of the FormItemDropDown class.
		/// </summary>
		public FormItemDropDown() : base()
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets form item options.
		/// </summary>
		public FormItemOptionCollection FormItemOptions
		{
			// Options are held here, not in FormItem, so code holding a plain FormItem must cast
			// to reach them. The collection starts empty, and the setter stores null as given.
			get
			{
				return _formItemOptions;
			}
			set
			{
				_formItemOptions = value;
			}
		}

		#endregion
   }
}
