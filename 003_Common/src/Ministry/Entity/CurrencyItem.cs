/*
 * Extends QuestionText with the settings of a currency answer: a default value, a validation
 * expression type and message, and minimum and maximum values. A collection stores these items and
 * finds one by question text id.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class CurrencyItem : QuestionText
    {

        //===============================
        // PRIVATE MEMBERS
        //===============================
        private decimal _defaultValue = int.MinValue;
        /// <summary>
        /// Both are stored as plain strings; this class neither resolves the expression type nor
        /// applies it.
        /// </summary>
        private string _validationExpressionType = null;
        private string _validationMessage = null;
        /// <summary>
        /// The decimal fields are initialised from int.MinValue, which converts exactly to
        /// -2147483648m. That value marks a default or bound that was never set, so a check for a
        /// missing minimum compares against int.MinValue.
        /// </summary>
        private decimal _answerMinimumValue = int.MinValue;
        private decimal _answerMaximumValue = int.MinValue;

        //===============================
        // PUBLIC METHODS
        //===============================

        // CONSTRUCTOR
        public CurrencyItem()
        {
        }

        //===============================
        // PUBLIC PROPERTIES
        //===============================

        public decimal DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }

        }

        public string ValidationExpressionType
        {
            get { return _validationExpressionType; }
            set { _validationExpressionType = value; }
        }

        public string ValidationMessage
        {
            get { return _validationMessage; }
            set { _validationMessage = value; }
        }

        public decimal AnswerMinimumValue
        {
            get { return _answerMinimumValue; }
            set { _answerMinimumValue = value; }
        }

        public decimal AnswerMaximumValue
        {
            get { return _answerMaximumValue; }
            set { _answerMaximumValue = value; }
        }

    }

    [Serializable]
    [XmlInclude(typeof(CurrencyItem))]
    public class CurrencyItemCollection : FTCollection
    {
        public CurrencyItemCollection() {}

        /// <summary>
        /// Only CurrencyItem objects reach the base; other objects get int.MinValue back and are
        /// not stored.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is CurrencyItem)
            {
                return Add((CurrencyItem)obj);
            }
            else return int.MinValue;
        }

        public int Add(CurrencyItem currencyItem)
        {
            return base.Add(currencyItem);
        }

        /// <summary>
        /// Find the currency item by the given question text ID.  Return the item
        /// if it exists, otherwise return null.
        /// 
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public CurrencyItem FindByID(int ID)
        {
            CurrencyItem indiv = null;

            // QuestionTextID comes from the QuestionText base, and the scan stops at the first
            // match.
            foreach (CurrencyItem c in Items)
            {
                if (c.QuestionTextID == ID)
                {
                    indiv = c;
                    break;
                }
            }
            return indiv;
        }

        /// <summary>
        /// Returns the member at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public new CurrencyItem this[int index]
        {
            // The getter casts the base item to CurrencyItem.
            get { return (CurrencyItem)base[index]; }
            set { base[index] = value; }
        }

    }
}
