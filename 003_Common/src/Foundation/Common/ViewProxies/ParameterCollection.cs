using System;
using System.Collections.Specialized;
using Foundation.Common.Entity;

namespace Foundation.Common.ViewProxies
{
    /// <summary>
    /// The name/value pairs posted from a form. A value for an entity's property is posted
    /// under the property name, or under "EntityType.PropertyName".
    /// </summary>
    public class ParameterCollection : NameValueCollection
    {
        public ParameterCollection()
        {
        }

        public bool ContainsKey(string key)
        {
            // A key that is absent and a key stored with a null value both count as missing.
            return this[key] != null;
        }

        public string GetValueByKey(string key)
        {
            return this[key];
        }

        public string GetValueFor(EntityFoundation entity, string propertyName)
        {
            // The type-qualified key wins over the bare property name. It uses the runtime type
            // name without its namespace. A null entity throws.
            string value = this[entity.GetType().Name + "." + propertyName];
            return value != null ? value : this[propertyName];
        }
    }
}
