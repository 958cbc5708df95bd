using System;

namespace Foundation.Common.Entity
{
    /// <summary>
    /// A display text with its stored value (and an optional extended value), as the *List lookup classes hold them.
    /// </summary>
    [Serializable]
    public class DataItem
    {
        /// <summary>
        /// All three values start as null; the two-argument constructor leaves ExtendedValue null,
        /// and the parameterless one leaves every value null until set.
        /// </summary>
        private string _text = null;
        private string _value = null;
        private string _extendedValue = null;

        public DataItem()
        {
        }

        public DataItem(string text, string value)
        {
            _text = text;
            _value = value;
        }

        public DataItem(string text, string value, string extendedValue)
        {
            _text = text;
            _value = value;
            _extendedValue = extendedValue;
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string ExtendedValue
        {
            get { return _extendedValue; }
            set { _extendedValue = value; }
        }
    }
}
