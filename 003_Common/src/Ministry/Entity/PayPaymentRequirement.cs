/*
 * Describes one payment requirement of a pay item: its type, an amount, a percentage and a
 * required date. Amount and date start at NullUtil defaults and the integer fields start at
 * int.MinValue, so a requirement can carry an amount, a percentage, or neither.
 */
using System;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class PayPaymentRequirement : CymeZa.Common.Entity.FTEntity
    {
        private int _payPaymentRequirementID                        = int.MinValue;
        private int _payPaymentRequirementTypeID                    = int.MinValue;
        /// <summary>
        /// Links the requirement to PayItem.PayItemID;
        /// PayPaymentRequirementCollection.FindByPayItemID groups requirements on this value.
        /// </summary>
        private int _payItemID                                      = int.MinValue;
        private decimal _amount                                     = NullUtil.DecimalNull;
		/// <summary>
		/// Held as a whole int, so fractional percentages cannot be stored here.
		/// </summary>
		private int _percentage										= int.MinValue;
        private DateTime _requiredDate                              = NullUtil.DateTimeNull;
        
        public PayPaymentRequirement() 
        {
        }

        public int PayPaymentRequirementID
        {
            get { return _payPaymentRequirementID; }
            set  { _payPaymentRequirementID = value; }
        }

        public int PayPaymentRequirementTypeID
        {
            get { return _payPaymentRequirementTypeID; }
            set  { _payPaymentRequirementTypeID = value; }
        }

        public int PayItemID
        {
            get { return _payItemID; }
            set  { _payItemID = value; }
        }

		public decimal Amount
        {
            get { return _amount; }
            set  { _amount = value; }
        }

		public int Percentage
		{
			get { return _percentage; }
			set  { _percentage = value; }
		}

        public DateTime RequiredDate
        {
            get { return _requiredDate; }
            set  { _requiredDate = value; }
        }
    }
}
