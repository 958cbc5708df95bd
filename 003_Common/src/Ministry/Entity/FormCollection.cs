/*
 * A typed collection of Form entities built on FTCollection. Both Add overloads funnel into the
 * base Add. The lookups scan Items in order: one returns the first form with a matching FormID,
 * the other builds a new collection of forms matching a list of IDs.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Xml.Serialization;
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
	[Serializable()]
	public class FormCollection : FTCollection
	{
		#region Public Constructors

		public FormCollection() : base() {}

		#endregion
		#region Public Methods

		/// <summary>
		/// Objects that are not Form are not stored, and Int32.MinValue is returned instead of an
		/// index.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is Form)
			{
				return this.Add((Form)obj);
			}

			return Int32.MinValue;
		}
		
		public int Add(Form form)
		{
			return base.Add(form);
		}

		public Form FindByID(int ID)
		{
			Form form = null;

			foreach (Form item in Items)
			{
				if (item.FormID == ID)
				{
					form = item;
					break;
				}
			}
			return form;
		}

		/// <summary>
		/// Each ID is read through ToString and Int32.Parse, so entries may be strings or boxed
		/// ints, and an unparsable entry throws. A form whose ID is listed twice is added twice.
		/// Results follow the collection's order, not the order of IDs.
		/// </summary>
		public FormCollection FindByFormIDs(ArrayList IDs)
		{
			FormCollection formCollection = new FormCollection();

			foreach (Form item in Items)
			{
				for (int i = 0; i < IDs.Count; i++)
				{
					if (item.FormID == Int32.Parse(IDs[i].ToString()))
					{
						formCollection.Add(item);
					}
				}
			}
			return formCollection;
		}

		#endregion
	}
}
