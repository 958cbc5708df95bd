/*
 * Holds FormHeader entities in an FTCollection. The object overload of Add accepts only FormHeader
 * and otherwise returns Int32.MinValue without adding.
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
	public class FormHeaderCollection : FTCollection
	{
		#region Public Constructors

		public FormHeaderCollection() : base() {}

		#endregion
		#region Public Methods

		public override int Add(object obj)
		{
			if (obj is FormHeader)
			{
				return this.Add((FormHeader)obj);
			}

			return Int32.MinValue;
		}
		
		public int Add(FormHeader formHeader)
		{
			return base.Add(formHeader);
		}

		/// <summary>
		/// Scans in order and returns the first header whose FormHeaderID equals ID, or null when
		/// none does.
		/// </summary>
		public FormHeader FindByID(int ID)
		{
			FormHeader formHeader = null;

			foreach (FormHeader item in Items)
			{
				if (item.FormHeaderID == ID)
				{
					formHeader = item;
					break;
				}
			}
			return formHeader;
		}

		#endregion
	}
}
