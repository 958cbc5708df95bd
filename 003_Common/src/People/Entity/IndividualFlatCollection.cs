using System;
using System.Collections;
using System.Xml.Serialization;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Represents a collection of IndividualFlat objects.
    /// Useful for reporting, but not for working with
    /// individiduals in the system. 
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(IndividualFlat))]
	public class IndividualFlatCollection :
		FTCollection
	{
		#region Constructors

		public IndividualFlatCollection()
		{
		}

		public int Add(IndividualFlat individual)
		{
			return base.Add(individual);
		}

		public override void AddRange(ICollection objCollection)
		{
			base.AddRange(objCollection);
		}


		#endregion

		/// <summary>
        /// Gets or sets the individual at the given index.
		/// </summary>
		public IndividualFlat this[int index]
		{
			get
			{
				// AddRange accepts any ICollection, so an element of another type makes this cast
				// throw InvalidCastException.
				return (IndividualFlat)(base[index]);
			}
			set
			{
				base[index] = value;
			}
        }

		/// <summary>
		/// Finds an individual based on an individual ID
		/// </summary>
		/// <param name="ID"></param>
		/// <returns>Individual</returns>
		public IndividualFlat FindByID(int ID)
		{
			IndividualFlat individual = null;
			// Linear scan over all items. The first item whose IndividualID matches wins, and null
			// comes back when none does.
			foreach (IndividualFlat ind in this.Items)
			{
				if(ind.IndividualID == ID)
				{
					individual = ind;
					break;
				}
			}
			return individual;
		}

	}
}
