/*
 * Typed list of GiftedJobAttribute with three searches. FindByID and FindByGiftAttributeID return
 * the first match or null. FindByGiftCategoryID returns a new collection of every match. That
 * collection holds the same attribute objects, so editing one through it also edits the entry in
 * this list.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

#endregion
namespace CymeZa.Common.Ministry.Entity.Gifted
{
	[Serializable, XmlInclude(typeof(GiftedJobAttribute))]
	public class GiftedJobAttributeCollection : FTCollection
	{
		#region Constructors

		public GiftedJobAttributeCollection()
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Refuses non-GiftedJobAttribute input, null included, by returning int.MinValue.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is GiftedJobAttribute)
			{
				return this.Add((GiftedJobAttribute) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

		public int Add(GiftedJobAttribute gftJobAttribute)
		{
			return base.Add(gftJobAttribute);
		}

       public GiftedJobAttribute FindByID(int ID)
		{
			// Matches on GftJobID, so for a list holding several attributes of one job it returns
			// the earliest of them.
			foreach (GiftedJobAttribute gftJobAttribute in Items)
			{
				if (gftJobAttribute.GftJobID == ID)
				{
					return gftJobAttribute;
				}
			}
			return null;
		}

        public GiftedJobAttribute FindByGiftAttributeID(int gftAttributeID)
        {
            // Returns the first attribute with this GftAttributeID, or null.
            foreach (GiftedJobAttribute gftJobAttribute in Items)
            {
                if (gftJobAttribute.GftAttributeID == gftAttributeID)
                {
                    return gftJobAttribute;
                }
            }
            return null;
        }

        public GiftedJobAttributeCollection FindByGiftCategoryID(int gftCategoryID)
        {
            // A fresh collection is built on every call, so the result never aliases this list and
            // is empty rather than null when nothing matches. Example: with categories 3, 5 and 3
            // in order, passing 3 yields a two-item collection holding the first and third
            // entries.
            GiftedJobAttributeCollection giftedJobAttributeCollection = new GiftedJobAttributeCollection();
            foreach (GiftedJobAttribute gftJobAttribute in Items)
            {
                if (gftJobAttribute.GftCategoryID == gftCategoryID)
                {
                    // Goes through the typed Add, which forwards to base.Add. List order is kept.
                    giftedJobAttributeCollection.Add(gftJobAttribute);
                }
            }
            return giftedJobAttributeCollection;
        }
		#endregion

		#region Properties

		public GiftedJobAttribute this[int index]
		{
			get
			{
				return (GiftedJobAttribute) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}
}
