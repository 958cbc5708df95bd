/*
 * Typed list of GiftedJobCategory with a type-filtered Add and two first-match searches. One
 * search matches the job ID and the other the category ID. Both return null when nothing matches.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

#endregion
namespace CymeZa.Common.Ministry.Entity.Gifted
{
	[Serializable, XmlInclude(typeof(GiftedJobCategory))]
	public class GiftedJobCategoryCollection : FTCollection
	{
		#region Constructors

		public GiftedJobCategoryCollection()
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Non-GiftedJobCategory input, null included, is refused with int.MinValue and nothing is
		/// added.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is GiftedJobCategory)
			{
				return this.Add((GiftedJobCategory) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

		public int Add(GiftedJobCategory gftJobCategory)
		{
			return base.Add(gftJobCategory);
		}

       public GiftedJobCategory FindByID(int ID)
		{
			// Matches on GftJobID, so when one job has several categories this returns the one
			// listed first.
			foreach (GiftedJobCategory gftJobCategory in Items)
			{
				if (gftJobCategory.GftJobID == ID)
				{
					return gftJobCategory;
				}
			}
			return null;
		}

        public GiftedJobCategory FindByGiftCategoryID(int gftCategoryID)
        {
            // Scans in list order for the first entry with this GftCategoryID. Within a single
            // job's list this finds that job's category row.
            foreach (GiftedJobCategory gftJobCategory in Items)
            {
                if (gftJobCategory.GftCategoryID == gftCategoryID)
                {
                    return gftJobCategory;
                }
            }
            return null;
        }

		#endregion

		#region Properties

		/// <summary>
		/// The getter casts base[index] back to GiftedJobCategory. The typed setter lets only that
		/// type in through this indexer.
		/// </summary>
		public GiftedJobCategory this[int index]
		{
			get
			{
				return (GiftedJobCategory) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}
}
