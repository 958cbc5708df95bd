/*
 * Extends PricingItem with a FormID that ties the price item to a form, starting at int.MinValue
 * until set.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable()]
	public class FormPricingItem : PricingItem
	{
        #region Member Variables
        private int _formID = int.MinValue;

        #endregion

        #region Constructor
        public FormPricingItem()
        {
        }
        #endregion

        #region Properties
        public int FormID
        {
            get { return _formID; }
            set { _formID = value; }
        }
        #endregion
	}
}
