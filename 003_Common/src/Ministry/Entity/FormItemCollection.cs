/*
 * Typed FTCollection of FormItem entities. Because FormItemDropDown and FormItemText derive from
 * FormItem, the type check in Add admits them too.
 */
#region Using Directives

using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Entity;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable()]
	public class FormItemCollection : FTCollection
	{
		#region Public Constructors

		public FormItemCollection() : base() {}

		#endregion
		#region Public Methods

		public override int Add(object obj)
		{
			if (obj is FormItem)
			{
				return this.Add((FormItem)obj);
			}

			return Int32.MinValue;
		}
		
		public int Add(FormItem formItem)
		{
			return base.Add(formItem);
		}

		/// <summary>
		/// Returns the first item whose FormItemID equals ID, or null. The order of Items decides
		/// which of several duplicate IDs is returned.
		/// </summary>
		public FormItem FindByID(int ID)
		{
			FormItem formItem = null;

			foreach (FormItem item in Items)
			{
				if (item.FormItemID == ID)
				{
					formItem = item;
					break;
				}
			}
			return formItem;
		}
		#endregion
	}
}
