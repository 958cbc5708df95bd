/*
 * Holds answers of the abstract FormItemIndividual kind, such as FormItemTextIndividual and
 * FormItemOptionIndividual instances, and looks them up by the pair of form individual ID and form
 * item ID.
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
	[XmlInclude(typeof(FormIndividual))]
	public class FormItemIndividualCollection : FTCollection
	{
		#region Public Constructors

		public FormItemIndividualCollection() : base() {}

		#endregion
		#region Public Methods

		/// <summary>
		/// FormItemIndividual is abstract, so the type check accepts any subclass. Other objects
		/// yield Int32.MinValue and are not added.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is FormItemIndividual)
			{
				return this.Add((FormItemIndividual)obj);
			}

			return Int32.MinValue;
		}
		
		public int Add(FormItemIndividual formItemIndividual)
		{
			return base.Add(formItemIndividual);
		}

		/// <summary>
		/// Both IDs must match. The first item that satisfies both is returned, or null when none
		/// does.
		/// </summary>
		public FormItemIndividual FindByID(int formIndividualID, int formItemID)
		{
			FormItemIndividual formItemCompliance = null;

			foreach (FormItemIndividual item in Items)
			{
				if (item.FormIndividualID == formIndividualID 
					&& item.FormItemID == formItemID)
				{
					formItemCompliance = item;
					break;
				}
			}
			return formItemCompliance;
		}

		public FormItemIndividual this[int index]
		{
			get
			{
				return (FormItemIndividual) base[index]; 
			}
			
			set
			{
				base[index] = value;
			}
		}
		#endregion
	}
}
