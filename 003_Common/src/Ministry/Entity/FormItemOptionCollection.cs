/*
 * Typed FTCollection of FormItemOption entities. Add(object) stores only FormItemOption instances
 * and returns Int32.MinValue for anything else. FindByID scans Items for the first option whose
 * FormItemOptionID equals the given ID and returns null when none matches.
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
	[Serializable()]
	[XmlInclude(typeof(FormItemOption))]
	public class FormItemOptionCollection : FTCollection
	{
		#region Public Constructors

		public FormItemOptionCollection() : base() {}

		#endregion
		#region Public Methods

		public override int Add(object obj)
		{
			if (obj is FormItemOption)
			{
				return this.Add((FormItemOption)obj);
			}

			return Int32.MinValue;
		}
		
		public int Add(FormItemOption formItemOption)
		{
			return base.Add(formItemOption);
		}

		public FormItemOption FindByID(int ID)
		{
			FormItemOption formItemOption = null;

			foreach (FormItemOption item in Items)
			{
				if (item.FormItemOptionID == ID)
				{
					formItemOption = item;
					break;
				}
			}
			return formItemOption;
		}

		#endregion
	}
}
