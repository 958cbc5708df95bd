/*
 * Stores FormPricingItem objects on top of FTCollection. It adds only that type, finds an item by
 * its inherited PricingItemID, and gives typed indexed access. The XmlInclude attribute tells
 * XmlSerializer about the FormPricingItem type, so items of that class can be written and read as
 * collection members.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
    [XmlInclude(typeof(FormPricingItem))]
    public class FormPricingItemCollection : FTCollection
	{
        #region Constructor
        public FormPricingItemCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Any object that is not a FormPricingItem, null included, is not added, and the caller
        /// gets int.MinValue back instead of an index.
        /// </summary>
        public override int Add(Object obj)
		{
            if (obj is FormPricingItem)
                return this.Add((FormPricingItem)obj);
            else
                return int.MinValue;
		}

        public int Add(FormPricingItem formPricingItem)
		{
            return base.Add(formPricingItem);
		}
        #endregion

        #region Methods

        /// <summary>
        /// Compares PricingItemID, which comes from PricingItem, not FormID. The loop stops at the
        /// first match, so with duplicate IDs the earliest added item wins, and an empty collection
        /// or no match gives null.
        /// </summary>
        public FormPricingItem FindByID(int ID)
        {
            FormPricingItem RetObj = null;
            foreach (FormPricingItem o in this.Items)
            {
                if (o.PricingItemID == ID)
                {
                    RetObj = o;
                    break;
                }
            }

            return RetObj;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides the base indexer so callers get a FormPricingItem without a cast. The getter's
        /// cast throws InvalidCastException if the stored object is of some other type.
        /// </summary>
        public new FormPricingItem this[int index]
        {
            get
            {
                return (FormPricingItem)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    #endregion

    }
}
