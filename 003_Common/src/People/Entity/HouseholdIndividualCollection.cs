using System;
using System.Collections;
using System.Collections.Generic;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// A Collecion of HouseholdIndividuals
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlInclude(typeof(HouseholdIndividual))]
	public class HouseholdIndividualCollection : FTCollection
	{
		#region constructors
		/// <summary>
		/// default constructor
		/// </summary>
		public HouseholdIndividualCollection()
		{
		}
		#endregion

		#region public methods

		/// <summary>
		/// Add an object to the collection
		/// </summary>
		/// <param name="obj">object to be added</param>
		public override int Add(Object obj)
		{
			// Any other object, null included, is not added and yields Int32.MinValue instead of
			// an exception.
			if (obj is HouseholdIndividual)
				return this.Add((HouseholdIndividual)obj);
			return Int32.MinValue;
		}

		/// <summary>
		/// Add an individual to the collection
		/// </summary>
		/// <param name="individual">individual to be added</param>
		/// <returns>The position into which the new element was inserted</returns>
		public int Add(HouseholdIndividual individual)
		{
			return base.Add(individual);
		}

		/// <summary>
		/// FindByID
		/// </summary>
		/// <param name="ID">ID to used to find an individual</param>
		public HouseholdIndividual FindByID(Int32 ID)
		{
			HouseholdIndividual ret = null;
			// The first match in collection order is returned, or null if none matches.
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].IndividualID == ID)
				{
					ret = this[i];
					break;
				}
			}

			return ret;
		}

		/// <summary>
		/// FindByOldID
		/// </summary>
		/// <param name="OldID">Old ID to used to find an individual</param>
		public HouseholdIndividual FindByOldID(String OldID)
		{
			HouseholdIndividual ret = null;
			for (int i = 0; i < this.Count; i++)
			{
				// String == compares ordinally and is case-sensitive. A null OldID matches an
				// individual whose OldIndID is null.
				if (this[i].OldIndID == OldID)
				{
					ret = this[i];
					break;
				}
			}

			return ret;
		}

		/// <summary>
		/// Provides a list of individual ids for the current collection.  If search-resulting
		/// individuals belong to the same household, more than one individual will be 
		/// returned.
		/// </summary>
		/// <returns></returns>
		public ArrayList GetIndividualIds()
		{
			// One entry per item, so an individual listed twice appears twice here, unlike
			// IndividualIds.
			ArrayList individualIds = new ArrayList();
			for (int i = 0; i < this.Count; i++)
			{
				individualIds.Add(this[i].IndividualID);
			}

			return individualIds;
		}

		/// <summary>
		/// Provides a list of household ids for the current collection.  If search-resulting
		/// individuals belong to the same household, only one record per household will
		/// be returned.
		/// </summary>
		/// <returns></returns>
		public ArrayList GetHouseholdIds()
		{
			ArrayList householdIds = new ArrayList();
			for (int i = 0; i < this.Count; i++)
			{
				// Contains compares the boxed ints by value, keeping only the first occurrence of
				// each household in collection order. For example, households [7, 7, 9] give [7,
				// 9].
				if (!householdIds.Contains(this[i].HouseholdID))
				{
					householdIds.Add(this[i].HouseholdID);
				}
			}

			return householdIds;
		}


		public List<Int32> IndividualIds
		{
			get
			{
				// A new distinct list is built on every get, so changing the returned list does
				// not change the collection.
				List<Int32> intList = new List<Int32>();
				foreach (HouseholdIndividual householdIndividual in Items)
				{
					if (!intList.Exists(ID => ID == householdIndividual.IndividualID))
					{
						intList.Add(householdIndividual.IndividualID);
					}
				}

				return intList;
			}
		}

		/// <summary>
		/// FindByHouseholdID
		/// </summary>
		/// <param name="householdID">Household ID to used to find an individual</param>
		public HouseholdIndividualCollection FindByHouseholdID(Int32 householdID)
		{
			HouseholdIndividualCollection individuals = new HouseholdIndividualCollection();
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].HouseholdID == householdID)
				{
					individuals.Add(this[i]);
				}
			}

			return individuals;
		}

		/// <summary>
		/// FindByMemberType
		/// </summary>
		/// <param name="memberType">Member type to filter by</param>
		public HouseholdIndividualCollection FindByMemberType(Enum.HouseholdMemberType memberType)
		{
			// The result is a new collection in source order, and an empty one when nothing
			// matches.
			HouseholdIndividualCollection individuals = new HouseholdIndividualCollection();
			foreach (HouseholdIndividual individual in Items)
				if (individual.HouseholdMemberType == memberType) individuals.Add(individual);
			return individuals;
		}

		/// <summary>
		/// Exclude
		/// </summary>
		/// <param name="memberType">Member type to exclude</param>
		public HouseholdIndividualCollection Exclude(Enum.HouseholdMemberType memberType)
		{
			// This is the complement of FindByMemberType: every item lands in exactly one of the
			// two results for the same memberType.
			HouseholdIndividualCollection individuals = new HouseholdIndividualCollection();
			foreach (HouseholdIndividual individual in Items)
				if (individual.HouseholdMemberType != memberType) individuals.Add(individual);
			return individuals;
		}

		#endregion

		#region indexer

		/// <summary>
		/// indexer
		/// </summary>
		public HouseholdIndividual this[int index]
		{
			get { return (HouseholdIndividual)base[index]; }
			set { base[index] = value; }
		}

		#endregion
	}
}
