// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValidatorAttribute (Enterprise
// Library Validation Application Block): the base of the validator attributes, with their message and tag.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public abstract class ValidatorAttribute : Attribute
    {
        public string MessageTemplate { get; set; }

        public string Tag { get; set; }

        public abstract bool IsValid(object value);

        public string GetMessage(string propertyName)
        {
            // Shared default; library messages differ per validator.
            return MessageTemplate ?? string.Format("The value of {0} is not valid.", propertyName);
        }
    }
}
