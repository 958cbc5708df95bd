using System;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Collection of HouseholdMemberTypes
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlInclude(typeof(HouseholdMemberType))]
	public class HouseholdMemberTypeCollection : FTCollection
	{
		#region constructors
		/// <summary>
		/// default constructor
		/// </summary>
		public HouseholdMemberTypeCollection()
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
			if (obj is HouseholdMemberType)
				return Add((HouseholdMemberType)obj);
			return Int32.MinValue;
		}

		/// <summary>
		/// Add a household member type to the collection
		/// </summary>
		/// <param name="householdMemberType">household member type to be added</param>
		/// <returns>The position into which the new element was inserted</returns>
		public int Add(HouseholdMemberType householdMemberType)
		{
			return base.Add(householdMemberType);
		}

		/// <summary>
		/// FindByID
		/// </summary>
		/// <param name="ID">ID to used to find a household member type</param>
		public HouseholdMemberType FindByID(Int32 ID)
		{
			HouseholdMemberType ret = null;
			// The first item with the ID is returned, or null if none has it.
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].HouseholdMemberTypeID == ID)
				{
					ret = this[i];
					break;
				}
			}

			return ret;
		}

		#endregion

		#region indexer

		/// <summary>
		/// indexer
		/// </summary>
		public HouseholdMemberType this[int index]
		{
			// The typed Add methods and this setter only let HouseholdMemberType items in, so this
			// cast holds. Through this class, Add(Object) rejects other types too.
			get { return (HouseholdMemberType)base[index]; }
			set { base[index] = value; }
		}

		#endregion
	}
}
