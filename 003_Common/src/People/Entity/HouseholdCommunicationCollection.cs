using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Collection of HouseholdCommunication
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlInclude(typeof(HouseholdCommunication))]
	public class HouseholdCommunicationCollection : FTCollection
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public HouseholdCommunicationCollection()
		{
		}

		/// <summary>
		/// Add an object to the collection
		/// </summary>
		/// <param name="obj">object to be added</param>
		public override int Add(Object obj)
		{
			// Anything that is not a HouseholdCommunication, null included, is not added and
			// yields Int32.MinValue rather than an exception, so callers must check the return
			// value.
			if (obj is HouseholdCommunication)
				return Add((HouseholdCommunication)obj);
			return Int32.MinValue;
		}

		/// <summary>
		/// Add a HouseholdCommunication to the collection
		/// </summary>
		/// <param name="householdCommunication">HouseholdCommunication to be added</param>
		/// <returns>The position into which the new element was inserted</returns>
		public int Add(HouseholdCommunication householdCommunication)
		{
			return base.Add(householdCommunication);
		}

		/// <summary>
		/// Add all of the HouseholdComms to the collection
		/// </summary>
		/// <param name="householdComms">collection of HouseholdCommunication</param>
		public void Add(HouseholdCommunicationCollection householdComms)
		{
			// Items are added one by one in the source order. A null argument throws when the
			// foreach starts.
			foreach (HouseholdCommunication hhComm in householdComms)
				base.Add(hhComm);
		}

		/// <summary>
		/// Finds the communication by type
		/// </summary>
		/// <param name="communicationTypeID">Type of the communication ID.</param>
		/// <returns></returns>
		public HouseholdCommunication FindByType(int communicationTypeID)
		{
			HouseholdCommunication hhCommunication = null;

			// The first entry of the type in insertion order wins, and null means no entry of that
			// type exists.
			foreach (HouseholdCommunication hc in this.Items)
			{
				if (hc.CommunicationTypeID == communicationTypeID)
				{
					hhCommunication = hc;
					break;
				}
			}

			return hhCommunication;
		}

		/// <summary>
		/// Find the value for the specified social media comm type.  Works only for facebook, twitter and linkedin.
		/// </summary>
		/// <param name="communicationTypeID">Type of the communication ID.</param>
		/// <returns></returns>
		public string FindSocialUrl(int communicationTypeID)
		{
			string url;

			// Any other type ID throws ArgumentOutOfRangeException instead of returning a value.
			// An allowed type with no entry gives String.Empty, never null.
			if (communicationTypeID == Util.Constants.CommTypeFacebookID
				|| communicationTypeID == Util.Constants.CommTypeLinkedIn
				|| communicationTypeID == Util.Constants.CommTypeTwitterID)
			{
				HouseholdCommunication comm = FindByType(communicationTypeID);
				url = comm != null ? comm.CommunicationValue : String.Empty;
			}
			else
				throw new ArgumentOutOfRangeException("communicationTypeID", "The only communicationTypeIDs allowed are for Facebook (201), LinkedIn (202), and Twitter (203)");

			return url;
		}
		/// <summary>
		/// Determines whether any social links are saved.
		/// </summary>
		/// <returns>true/false</returns>
		public bool AnySocialLinksSaved()
		{
			var ret = false;

			foreach (var item in Items)
			{
				var communicationItem = (HouseholdCommunication)item;

				if (communicationItem.CommunicationTypeID == Util.Constants.CommTypeFacebookID ||
					communicationItem.CommunicationTypeID == Util.Constants.CommTypeLinkedIn ||
					communicationItem.CommunicationTypeID == Util.Constants.CommTypeTwitterID)
				{
					ret = true;
					break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Returns the preferred phone number.  A value set as preferred will be used if set.
		/// Otherwise the first phone found of communication type 3, then 1, then 2 is used.
		/// If none of these is there, it returns null.
		/// </summary>
		/// <returns></returns>
		public HouseholdCommunication FindPreferredPhoneNumber()
		{
			var ret = default(HouseholdCommunication);  // we need a return value in case we don't find anything

			// Only entries whose GeneralType is "T" are considered, so an empty collection or one
			// with no phones returns null.
			var phoneCollection = this.GetPhoneTypes();

			if (phoneCollection.Count > 0)
			{
				// first, check to see if there's one marked as preferred
				foreach (var item in phoneCollection)
				{
					var comm = (HouseholdCommunication)item;

					// A null IsPreferred counts as not preferred, and the first preferred phone
					// wins even if more are marked.
					if (comm.IsPreferred.HasValue && comm.IsPreferred.Value)
					{
						ret = comm;
						break;
					}
				}

				// second, fall back to communication type 3
				if (ret == null)
				{
					// The order of these fallbacks is the priority: type 3 is tried before 1, and
					// 1 before 2. Reordering the blocks changes which phone is returned.
					ret = phoneCollection.FindByType(3);
				}
				// third, fall back to communication type 1
				if (ret == null)
				{
					ret = phoneCollection.FindByType(1);
				}

				// fourth, fall back to communication type 2
				if (ret == null)
				{
					ret = phoneCollection.FindByType(2);
				}
			}

			return ret;
		}

		/// <summary>
		/// Finds the by individual ID.
		/// </summary>
		/// <param name="individualID">The individual ID.</param>
		/// <returns></returns>
		public HouseholdCommunicationCollection FindByIndividualID(int individualID)
		{
			HouseholdCommunicationCollection hhCommunications = new HouseholdCommunicationCollection();

			foreach (HouseholdCommunication hc in this.Items)
			{
				if (hc.IndividualID == individualID)
				{
					hhCommunications.Add(hc);
				}
			}
			return hhCommunications;
		}

		/// <summary>
		/// Finds the by individual ID and commuincation type.
		/// </summary>
		/// <param name="individualID">The individual ID.</param>
		/// <param name="communicationTypeID">Type of the communication ID.</param>
		/// <returns></returns>
		public HouseholdCommunication FindByIndividualIDAndCommuincationType(int individualID, int communicationTypeID)
		{
			HouseholdCommunication hhCommunication = null;

			foreach (HouseholdCommunication hc in this.Items)
			{
				if (hc.IndividualID == individualID
						 && hc.CommunicationTypeID == communicationTypeID)
				{
					hhCommunication = hc;
					break;
				}
			}

			return hhCommunication;
		}

		/// <summary>
		/// Finds the by individual ID and commuincation type.
		/// Performs a two-step search, first by Individual (searched first) then
		/// if no results, and the 3rd parameter is true, then search only the HH
		/// communications in case there's a HH value set.
		/// </summary>
		/// <param name="individualID">The individual ID.</param>
		/// <param name="communicationTypeID">Type of the communication ID.</param>
		/// <param name="returnHHValueIfNoInd">Whether to fall back to any communication of the type.</param>
		/// <returns></returns>
		public HouseholdCommunication FindByIndividualIDAndCommuincationType(int individualID, int communicationTypeID, bool returnHHValueIfNoInd = false)
		{
			// A call with only two arguments binds to the overload above, not this one, because C#
			// prefers the candidate that needs no default value.
			HouseholdCommunication hhCommunication = null;

			foreach (HouseholdCommunication comm in this.Items)
			{
				// Loop to find an Individual value
				if (comm.IndividualID == individualID
					&& comm.CommunicationTypeID == communicationTypeID)
				{
					hhCommunication = comm;
					break;
				}
			}


			// The fallback ignores both IndividualID and HouseholdID, so it can return another
			// individual's entry of the same type.
			if (returnHHValueIfNoInd && hhCommunication == null)
			{
				foreach (HouseholdCommunication comm in this.Items)
				{
					// Loop to find any value of the communication type
					if (comm.CommunicationTypeID == communicationTypeID)
					{
						hhCommunication = comm;
						break;
					}
				} // end inner loop

			}  // end if there's no result from first loop

			return hhCommunication;
		}

		/// <summary>
		/// Finds the by household ID.
		/// </summary>
		/// <param name="householdID">The household ID.</param>
		/// <returns></returns>
		public HouseholdCommunicationCollection FindByHouseholdID(int householdID)
		{
			HouseholdCommunicationCollection hhCommunications = new HouseholdCommunicationCollection();

			foreach (HouseholdCommunication hc in this.Items)
			{
				if (hc.HouseholdID == householdID)
				{
					hhCommunications.Add(hc);
				}
			}
			return hhCommunications;
		}

		/// <summary>
		/// Finds the by household or individual ID.
		/// </summary>
		/// <param name="householdID">The household ID.</param>
		/// <param name="individualID">The individual ID.</param>
		/// <returns></returns>
		public HouseholdCommunicationCollection FindByHouseholdOrIndividualID(int householdID, int individualID)
		{
			HouseholdCommunicationCollection hhCommunications = new HouseholdCommunicationCollection();

			// Both kinds are collected in one pass, so the result keeps this collection's order
			// rather than listing individual entries first.
			foreach (HouseholdCommunication hc in this.Items)
			{
				// grab the individual comms first.
				if (hc.IndividualID == individualID)
				{
					hhCommunications.Add(hc);
				}
				// then grab the household comms
				else if (hc.IndividualID == Int32.MinValue && hc.HouseholdID == householdID)
				{
					hhCommunications.Add(hc);
				}
			}
			return hhCommunications;
		}

		/// <summary>
		/// Finds the by ID.
		/// </summary>
		/// <param name="ID">The ID.</param>
		public HouseholdCommunication FindByID(Int32 ID)
		{
			foreach (HouseholdCommunication communication in this.Items)
			{
				if (ID == communication.CommunicationID)
				{
					return communication;
				}
			}

			return null;
		}

		/// <summary>
		/// indexer
		/// </summary>
		public HouseholdCommunication this[int index]
		{
			get { return (HouseholdCommunication)base[index]; }
			set { base[index] = value; }
		}

		/// <summary>
		/// Group the collection by type (email, phone, web) and return them as a collection.
		/// </summary>
		/// <returns></returns>
		public HouseholdCommunicationCollection GroupBy()
		{
			// The result lists email, then phone, then web. Entries with another or a null
			// GeneralType are dropped. For example, types [T, E, W, X] give [E, T, W].
			HouseholdCommunicationCollection coll = new HouseholdCommunicationCollection();
			coll.Add(GetEmailTypes());
			coll.Add(GetPhoneTypes());
			coll.Add(GetWebTypes());

			return coll;
		}

		/// <summary>
		/// Gets the phone types.
		/// </summary>
		public HouseholdCommunicationCollection GetPhoneTypes()
		{
			HouseholdCommunicationCollection communications = new HouseholdCommunicationCollection();
			for (int i = 0; i < this.Count; i++)
			{
				HouseholdCommunication comm = this[i];
				// The null check must come first so that ToUpper is never called on a null
				// GeneralType. The comparison ignores case, so "t" also counts.
				if (!NullUtil.IsNull(comm.GeneralType) && comm.GeneralType.ToUpper() == "T")
				{
					communications.Add(comm);
				}
			}

			return communications;
		}

		/// <summary>
		/// Gets the email and web types.
		/// </summary>
		public HouseholdCommunicationCollection GetEmailWebTypes()
		{
			HouseholdCommunicationCollection communications = new HouseholdCommunicationCollection();
			for (int i = 0; i < this.Count; i++)
			{
				HouseholdCommunication comm = this[i];
				// Email and web entries stay interleaved in source order, unlike GroupBy, which
				// puts all emails before all web entries.
				if (!NullUtil.IsNull(comm.GeneralType) && (comm.GeneralType.ToUpper() == "E" || comm.GeneralType.ToUpper() == "W"))
				{
					communications.Add(comm);
				}
			}

			return communications;
		}

		/// <summary>
		/// Gets the email types.
		/// </summary>
		public HouseholdCommunicationCollection GetEmailTypes()
		{
			HouseholdCommunicationCollection communications = new HouseholdCommunicationCollection();
			for (int i = 0; i < this.Count; i++)
			{
				HouseholdCommunication comm = this[i];
				if (!NullUtil.IsNull(comm.GeneralType) && comm.GeneralType.ToUpper() == "E")
				{
					communications.Add(comm);
				}
			}

			return communications;
		}

		/// <summary>
		/// Gets the web types.
		/// </summary>
		public HouseholdCommunicationCollection GetWebTypes()
		{
			HouseholdCommunicationCollection communications = new HouseholdCommunicationCollection();
			for (int i = 0; i < this.Count; i++)
			{
				HouseholdCommunication comm = this[i];
				if (!NullUtil.IsNull(comm.GeneralType) && comm.GeneralType.ToUpper() == "W")
				{
					communications.Add(comm);
				}
			}

			return communications;
		}

	}
}
