/*
 * Typed list of GiftedJob on FTCollection. It can search by GftJobID or by GftProgramID, and both
 * searches return the first match or null.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

#endregion
namespace CymeZa.Common.Ministry.Entity.Gifted
{
	[Serializable, XmlInclude(typeof(GiftedJob))]
	public class GiftedJobCollection : FTCollection
	{
		#region Constructors

		public GiftedJobCollection()
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns int.MinValue and adds nothing unless obj is a GiftedJob, so null is refused as
		/// well.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is GiftedJob)
			{
				return this.Add((GiftedJob) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

		public int Add(GiftedJob gftJob)
		{
			return base.Add(gftJob);
		}

       public GiftedJob FindByID(int ID)
		{
			// Returns the first job whose GftJobID equals ID, in list order.
			foreach (GiftedJob gftJob in Items)
			{
				if (gftJob.GftJobID == ID)
				{
					return gftJob;
				}
			}
			return null;
		}

        public GiftedJob FindByGftProgramID(int gftProgramID)
        {
            // Returns only the first job of the given program. Other jobs with the same
            // GftProgramID are not reached.
            foreach (GiftedJob gftJob in Items)
            {
                if (gftJob.GftProgramID == gftProgramID)
                {
                    return gftJob;
                }
            }
            return null;
        }
		#endregion

		#region Properties

		public GiftedJob this[int index]
		{
			get
			{
				return (GiftedJob) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}
}
