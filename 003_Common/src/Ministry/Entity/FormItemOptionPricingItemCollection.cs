/*
 * Typed FTCollection of FormItemOptionPricingItem entities, with a type-filtering Add, a
 * first-match lookup and a casting indexer.
 */
#region Using Directives

using System;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Entity;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// Represents a form item pricing item collection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(FormItemOptionPricingItem))]
	public class FormItemOptionPricingItemCollection : FTCollection
	{
		#region Public Constructors

		public FormItemOptionPricingItemCollection() : base() 
		{
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Only FormItemOptionPricingItem objects are passed to the base Add. Other objects return
		/// Int32.MinValue without being stored.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is FormItemOptionPricingItem)
			{
				return this.Add((FormItemOptionPricingItem)obj);
			}

			return Int32.MinValue;
		}
		
		public int Add(FormItemOptionPricingItem formItemOptionPricingItem)
		{
			return base.Add(formItemOptionPricingItem);
		}

		/// <summary>
		/// Compares against PricingItemID inherited from PricingItem, not FormItemOptionID, so
		/// callers must pass a pricing item ID. The first match or null is returned.
		/// </summary>
		public FormItemOptionPricingItem FindByID(int ID)
		{
			FormItemOptionPricingItem formItemOptionPricingItem = null;

			foreach (FormItemOptionPricingItem item in Items)
			{
				if (item.PricingItemID == ID)
				{
					formItemOptionPricingItem = item;
					break;
				}
			}
			return formItemOptionPricingItem;
		}

		/// <summary>
		/// Casts the base element to FormItemOptionPricingItem on read, so a stored element of
		/// another type throws InvalidCastException.
		/// </summary>
		public FormItemOptionPricingItem this[int index]
		{
			get
			{
				return (FormItemOptionPricingItem) base[index]; 
			}
			
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}
}
