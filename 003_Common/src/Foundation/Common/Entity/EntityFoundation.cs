using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using Foundation.Common.Attribute.Validation;
using Foundation.Common.ViewProxies;

namespace Foundation.Common.Entity
{
    /// <summary>
    /// Base of every entity: validates the entity's properties against their
    /// Foundation.Common.Attribute.Validation attributes and keeps the messages by property name.
    /// </summary>
    [Serializable]
    public abstract class EntityFoundation
    {
        /// <summary>
        /// One message per property name; a property that fails several validators still gets a
        /// single entry.
        /// </summary>
        private Dictionary<string, string> _errorMessages = new Dictionary<string, string>();

        /// <summary>
        /// The validation messages of the last Validate, keyed by property name.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, string> ErrorMessages
        {
            get { return _errorMessages; }
        }

        /// <summary>
        /// True before any Validate has run, since no messages are held yet.
        /// </summary>
        public bool IsValid
        {
            get { return _errorMessages.Count == 0; }
        }

        /// <summary>
        /// Validates the entity's own property values.
        /// </summary>
        public virtual bool Validate()
        {
            return Validate(null);
        }

        /// <summary>
        /// Validates the posted values of the entity's properties.
        /// </summary>
        public bool Validate(ParameterCollection parms)
        {
            // Cleared first so that messages from an earlier run do not survive and IsValid
            // reflects only this run.
            _errorMessages.Clear();
            foreach (PropertyInfo property in this.GetType().GetProperties())
            {
                // the validators in the order they are declared; the first that fails gives the property's message
                foreach (Validator validator in property.GetCustomAttributes(typeof(Validator), true))
                {
                    // A null parms checks the entity's own property values; otherwise the posted
                    // values are checked.
                    bool valid = parms == null ? validator.IsValid(property, this) : validator.IsValid(property, this, parms);
                    if (!valid)
                    {
                        _errorMessages.Add(property.Name, validator.GetMessage(property.Name));
                        break;
                    }
                }
            }
            return this.IsValid;
        }
    }
}
