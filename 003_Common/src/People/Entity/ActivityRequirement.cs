using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Describes the Requirement that Specifically Applies to Applying for a particular activity
	/// </summary>
	[System.Serializable]
	public class ActivityRequirement : Requirement
	{
		/// <summary>
		/// Int32.MinValue means no activity has been assigned.
		/// </summary>
		private int _activityID = Int32.MinValue;
		private string _activityName = null;
		
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public ActivityRequirement()
		{
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// The unique identifier of the <see cref="Activity"/> currently applied to
		/// </summary>
		public int ActivityID
		{
			get{ return _activityID; }
			set 
			{
				_activityID = value;
			}
		}
		
		/// <summary>
		/// The name of the Activity currently Applied to
		/// </summary>
		public string ActivityName
		{
			get{ return _activityName; }
			set 
			{
				_activityName = value;
			}
		}
		#endregion
		
	}

	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// Contains Zero or More <seealso cref="ActivityRequirement">Activity Requirements</seealso>
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(ActivityRequirement))]
	public class ActivityRequirementCollection : FTCollection
	{
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ActivityRequirementCollection() : base()
		{
		}
		#endregion

		#region Public Methods
		#region Add
		/// <summary>
		/// Adds an Object to the ActivityRequirementCollection
		/// </summary>
		/// <param name="obj">The object to add</param>
		/// <returns>Success or failure</returns>
		public override int Add(object obj)
		{
			// Anything that is not an ActivityRequirement is not stored, and Int32.MinValue is
			// returned in place of the base result.
			if (obj is ActivityRequirement)
				return Add((ActivityRequirement)obj);
			else return Int32.MinValue;
		}

		/// <summary>
		/// Adds an Item to the ActivityRequirementCollection
		/// </summary>
		/// <param name="activityRequirement">The object to add</param>
		/// <returns>Success or failure</returns>
		public int Add(ActivityRequirement activityRequirement)
		{
			return base.Add(activityRequirement);
		}
		#endregion
		
		#region Finders
		/// <summary>
		/// Finds the ActivityRequirement with the given ID in the ActivityRequirementCollection
		/// </summary>
		/// <param name="ID">The unique identifier of the requirement to find</param>
		/// <returns>An ActivityRequirement Object or Null if the requirement could not be found</returns>
		public ActivityRequirement FindByRequirementID(int ID)
		{
			ActivityRequirement activityRequirementFound = null; 

			// The foreach casts every item. Both Add overloads here admit only
			// ActivityRequirement, so a foreign item only gets in some other way and would make
			// the cast throw.
			foreach(ActivityRequirement activityRequirement in Items)
			{
				// The first match wins. Null is returned when no requirement has this ID.
				if (activityRequirement.RequirementID == ID)
				{
					activityRequirementFound = activityRequirement;
					break;
				}
			}

			return activityRequirementFound;
		}
		/// <summary>
		/// Finds the <see cref="ActivityRequirement">Requirements</see> with the Given <seealso cref="ActivityRequirement.ActivityID"/>
		/// </summary>
		/// <param name="ID">The ID of the Activity you want to find</param>
		/// <returns>A <see cref="ActivityRequirementCollection"/> object containing the Requirements with the Given <seealso cref="ActivityRequirement.ActivityID"/></returns>
		public ActivityRequirementCollection FindByActivityID(int ID)
		{
			// This always returns a new collection, which is empty when nothing matches. It holds
			// the same requirement instances as this collection.
			ActivityRequirementCollection activityRequirementsFound = new ActivityRequirementCollection(); 

			foreach(ActivityRequirement activityRequirement in Items)
			{
				if (activityRequirement.ActivityID == ID)
				{
					activityRequirementsFound.Add(activityRequirement);
				}
			}

			return activityRequirementsFound;
		}
		/// <summary>
		/// Sets or gets the ActivityRequirement at the given index
		/// </summary>
		public ActivityRequirement this[int index] 
		{
			// The cast throws if the slot holds another type.
			get { return (ActivityRequirement)base[index]; }
			set { base[index] = value; }
		}
		#endregion
		#endregion
	}
}
