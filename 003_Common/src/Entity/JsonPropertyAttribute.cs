using System;

namespace CymeZa.Common.Entity
{
    /// <summary>
    /// Data annotation for JavaScript object model generation
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class JsonPropertyAttribute : Attribute
    {
        /// <summary>
        /// Marker with no data; it may appear more than once on one property.
        /// </summary>
        public JsonPropertyAttribute()
        {
        }
    }
}
