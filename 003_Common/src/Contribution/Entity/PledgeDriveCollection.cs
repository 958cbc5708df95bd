/*
 * Typed FTCollection of PledgeDrive objects with a first-match lookup by ID and two filters. Each
 * filter copies matching drives, in Items order, into a new collection.
 */
using System;

using CymeZa.Common.Contribution.Entity;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class PledgeDriveCollection : FTCollection
	{
		public PledgeDriveCollection()
		{ ; }

		#region Indexer
		public PledgeDrive this[int index]
		{
			get { return (PledgeDrive)base[index]; }
			set { base[index] = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Values that are not PledgeDrive objects, null included, are refused by returning
		/// int.MinValue without adding.
		/// </summary>
		public override int Add(object obj)
		{
            if (obj is PledgeDrive)
                return Add((PledgeDrive)obj);
			else return int.MinValue;
		}

        public int Add(PledgeDrive pledgeDrive)
		{
			return base.Add(pledgeDrive);
		}
		#endregion

		#region Navigation
		/// <summary>
		/// With duplicate IDs only the earliest drive is returned. Null means no match.
		/// </summary>
		public PledgeDrive FindByID(int ID)
		{
			PledgeDrive pledgeDrive = null;

			foreach (PledgeDrive a_pledgeDrive in Items)
			{
				if (a_pledgeDrive.PledgeDriveID == ID)
				{
					pledgeDrive = a_pledgeDrive;
					break;
				}
			}

			return pledgeDrive;
		}

		public PledgeDriveCollection FindByIsWebActive(bool isWebActive)
		{
			PledgeDriveCollection pledgeDrives = new PledgeDriveCollection();

			foreach (PledgeDrive pledgeDrive in Items)
			{
				if (pledgeDrive.IsWebActive == isWebActive)
				{
					pledgeDrives.Add(pledgeDrive);
				}
			}

			return pledgeDrives;
		}

		public PledgeDriveCollection FindByIsNotExpired(DateTime currentDate)
		{
			PledgeDriveCollection pledgeDrives = new PledgeDriveCollection();

			foreach (PledgeDrive pledgeDrive in Items)
			{
				// The test is inclusive and compares full DateTime values, including the time of
				// day. A drive ending at midnight is dropped when currentDate is later that same
				// day, and kept when currentDate is that exact midnight.
				if (pledgeDrive.EndDate >= currentDate)
				{
					pledgeDrives.Add(pledgeDrive);
				}
			}

			return pledgeDrives;
		}
		#endregion
    }
}
