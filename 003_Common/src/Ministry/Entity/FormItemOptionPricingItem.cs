#region Using Directives

using System;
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
	/// Represents a form item option pricing item.
	/// </summary>
	[Serializable()]
	public class FormItemOptionPricingItem : PricingItem
	{
		#region Private Member Variables

		/// <summary>
		/// Represents ID.
		/// </summary>
		private int _formItemOptionID = Int32.MinValue;
		
		#endregion

		#region Constructors
		
		/// <summary>
		/// Creates new instance of the FormItemOptionPricingItem class.
		/// </summary>
		public FormItemOptionPricingItem() : base()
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
			// This ID is separate from the inherited PricingItemID, which
			// FormItemOptionPricingItemCollection.FindByID searches on. Assigning the item to a
			// FormItemOption does not fill it in.
			set
			{
				_formItemOptionID = value;
			}
		}

		#endregion
	}
}
