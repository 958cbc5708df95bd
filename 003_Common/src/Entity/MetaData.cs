using System;

namespace CymeZa.Common.Entity
{
    /// <summary>
    /// A value tagged on an enum member (or any member), read back by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class MetaData : System.Attribute
    {
        private string _value = null;

        /// <summary>
        /// AllowMultiple lets one member carry several values; reflection returns them in no
        /// guaranteed order.
        /// </summary>
        public MetaData(string value)
        {
            _value = value;
        }

        public string Value
        {
            get { return _value; }
        }
    }
}
