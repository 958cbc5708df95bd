/*
 * Serializable pair of strings, both null until set. LookupValueCollection.FindByValue matches on
 * Value alone, so Name plays no part in lookups or merges.
 */
using System;

namespace CymeZa.Common.Entity
{
    /// <summary>
    /// A value and its display name.
    /// </summary>
    [Serializable]
    public class LookupValue
    {
        private string _value = null;
        private string _name = null;

        public LookupValue() { }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
