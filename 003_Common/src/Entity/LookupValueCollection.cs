/*
 * Typed FTCollection of LookupValue items that finds an item by a linear scan on Value and merges
 * collections by Value.
 */
using System;

namespace CymeZa.Common.Entity
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(LookupValue))]
    public class LookupValueCollection : FTCollection
    {
        public LookupValueCollection() { }

        public int Add(LookupValue lookupValue)
        {
            return base.Add(lookupValue);
        }

        /// <summary>
        /// Returns the first match in Items order, compared with ordinal string ==, so a null
        /// argument finds an item whose Value is null. Returns null when nothing matches.
        /// </summary>
        public LookupValue FindByValue(string value)
        {
            foreach (LookupValue lookupValue in this.Items)
            {
                if (lookupValue.Value == value)
                {
                    return lookupValue;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a new collection holding these values and those of the other collection not already here.
        /// </summary>
        public LookupValueCollection Merge(LookupValueCollection lookupValues)
        {
            LookupValueCollection merged = new LookupValueCollection();
            merged.AddRange(this);
            foreach (LookupValue lookupValue in lookupValues)
            {
                // Items from this collection win: merging {a:X} with {a:Y, b:Z} gives a:X and b:Z.
                if (merged.FindByValue(lookupValue.Value) == null)
                {
                    merged.Add(lookupValue);
                }
            }
            return merged;
        }
    }
}
