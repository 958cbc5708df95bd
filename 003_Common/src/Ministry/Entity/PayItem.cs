/*
 * Describes a pay item by ID and type, with an explicit item ID and collections of pricing items,
 * payment requirements and details. Unlike Order, the three collections start null, so code must
 * assign them before adding to them or iterating them.
 */
using System;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class PayItem : CymeZa.Common.Entity.FTEntity
    {
        #region Declarations
        private int _payItemID                              = int.MinValue;
        private int _payItemTypeID                          = int.MinValue;

        /// <summary>
        /// Null by default; reading Count or looping over a collection before it is assigned throws
        /// NullReferenceException.
        /// </summary>
        private PricingItemCollection _pricingItems         = null;
        private PayPaymentRequirementCollection _payPaymentRequirements = null;
        private PayItemDetailCollection _payItemDetails     = null;
        /// <summary>
        /// Starts at int.MinValue like the other IDs, so zero stays a usable value.
        /// </summary>
        private int _explicitItemID                         = int.MinValue;
        #endregion

        public PayItem() 
        {
        }
        
        #region Propreties
        public int PayItemID
        {
            get { return _payItemID; }
            set  { _payItemID = value; }
        }

        public int PayItemTypeID
        {
            get { return _payItemTypeID; }
            set  { _payItemTypeID = value; }
        }

        public PricingItemCollection PricingItems
        {
            get{return _pricingItems;}
            set{_pricingItems = value;}
        }

        public PayPaymentRequirementCollection PayPaymentRequirements
        {
            get{return _payPaymentRequirements;}
            set{_payPaymentRequirements = value;}
        }

        public PayItemDetailCollection PayItemDetails
        {
            get{return _payItemDetails;}
            set{_payItemDetails = value;}
        }

        public int ExplicitItemID
        {
            get { return _explicitItemID; }
            set  { _explicitItemID = value; }
        }
        #endregion
    }
}
