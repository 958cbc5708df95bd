/*
 * Typed FTCollection of FormIndividualSet entities, with a type-filtering Add, a first-match
 * lookup by FormIndividualSetID and a casting indexer.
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
	public class FormIndividualSetCollection : FTCollection
	{
		#region Public Constructors

		public FormIndividualSetCollection() : base() {}

		#endregion
		#region Public Methods

		/// <summary>
		/// Objects that are not FormIndividualSet are not added, and Int32.MinValue is returned
		/// instead of an index.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is FormIndividualSet)
			{
				return this.Add((FormIndividualSet)obj);
			}

			return Int32.MinValue;
		}
		
		public int Add(FormIndividualSet formIndividualSet)
		{
			return base.Add(formIndividualSet);
		}

		public FormIndividualSet FindByID(int ID)
		{
			FormIndividualSet formIndividualSet = null;

			foreach (FormIndividualSet item in Items)
			{
				if (item.FormIndividualSetID == ID)
				{
					formIndividualSet = item;
					break;
				}
			}
			return formIndividualSet;
		}

		/// <summary>
		/// Gives typed access over the base indexer. The getter's cast throws InvalidCastException
		/// if the stored element is of another type.
		/// </summary>
		public FormIndividualSet this[int index]
		{
			get
			{
				return (FormIndividualSet) base[index]; 
			}
			
			set
			{
				base[index] = value;
			}
		}
		
		#endregion
	}
}
