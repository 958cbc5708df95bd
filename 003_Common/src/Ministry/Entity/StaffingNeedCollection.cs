using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the StaffingNeedCollection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(StaffingNeed))]
	public class StaffingNeedCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public StaffingNeedCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add StaffingNeed. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only StaffingNeed instances are stored. Null and other types fail the type test.
			if (obj is StaffingNeed)
			{
				return Add((StaffingNeed)obj);
			}
			// int.MinValue means the object was rejected and must not be used as an index.
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified StaffingNeed.
		/// </summary>
		/// <param name="staffingNeed">The StaffingNeed to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(StaffingNeed staffingNeed)
		{
			return base.Add(staffingNeed);
		}

		/// <summary>
		/// Finds the StaffingNeed with the matching ID.
		/// </summary>
		/// <param name="ID">ID to match.</param>
		/// <returns>StaffingNeed with the matching ID.</returns>
		public StaffingNeed FindByID(int ID)
		{
			StaffingNeed staffingNeed = null;
			foreach (StaffingNeed staffingNeedTemp in Items)
			{
				// The lookup key is JobID. The first match wins, and the result is null when none
				// matches.
				if (staffingNeedTemp.JobID == ID)
				{
					staffingNeed = staffingNeedTemp;
					break;
				}
			}
			return staffingNeed;
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public StaffingNeed this[int index]
		{
			get
			{
				// The explicit cast throws InvalidCastException if a non-null entry of another
				// type is present.
				return ((StaffingNeed)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion Public Properties
	}
}
