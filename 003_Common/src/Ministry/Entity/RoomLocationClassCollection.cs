using System;
using System.Xml.Serialization;
using System.Collections;

using CymeZa.Common.Entity;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the RoomLocationClassCollection.
	/// </summary>
	[Serializable()]
	public class RoomLocationClassCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public RoomLocationClassCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add RoomLocationClass. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only RoomLocationClass instances are stored. Null and other types fail the type
			// test.
			if (obj is RoomLocationClass)
			{
				return Add((RoomLocationClass)obj);
			}
			// int.MinValue means the object was rejected and must not be used as an index.
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified RoomLocationClass.
		/// </summary>
		/// <param name="roomLocationClass">The RoomLocationClass to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(RoomLocationClass roomLocationClass)
		{
			return base.Add(roomLocationClass);
		}

		/// <summary>
		/// Find by ActivityDetailID
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public RoomLocationClass FindByID(int ID)
		{
			RoomLocationClass roomLocationClass = null;
			foreach (RoomLocationClass roomLocationClassTemp in Items)
			{
				// FindByID matches ActivityDetailID. The first match wins, and the result is null
				// when none matches.
				if (roomLocationClassTemp.ActivityDetailID == ID)
				{
					roomLocationClass = roomLocationClassTemp;
					break;
				}
			}
			return roomLocationClass;
		}

		/// <summary>
		/// Find By Activity GroupID
		/// </summary>
		/// <param name="activityGroupID"></param>
		/// <returns></returns>
		public RoomLocationClassCollection FindByActivityGroupID(int activityGroupID)
		{
			// Always returns a new collection, which is empty when nothing matches. It shares the
			// same instances with this one.
			RoomLocationClassCollection roomLocationClassCollection = new RoomLocationClassCollection();
			foreach (RoomLocationClass roomLocationClassTemp in Items)
			{
				if (roomLocationClassTemp.ActivityGroupID == activityGroupID)
				{
					roomLocationClassCollection.Add(roomLocationClassTemp);
				}
			}
			return roomLocationClassCollection;
		}

		/// <summary>
		/// Find By IsActive
		/// </summary>
		/// <returns></returns>
		public RoomLocationClassCollection FindByIsActive()
		{
			RoomLocationClassCollection roomLocationClassCollection = new RoomLocationClassCollection();
			foreach (RoomLocationClass roomLocationClassTemp in Items)
			{
				// IsActive comes from the base entity. Only True passes, so both False and Null
				// are excluded.
				if (roomLocationClassTemp.IsActive == TriBool.True)
				{
					roomLocationClassCollection.Add(roomLocationClassTemp);
				}
			}
			return roomLocationClassCollection;
		}
		#endregion Public Methods
	}
}
