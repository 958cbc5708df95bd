// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validation (Enterprise Library
// Validation Application Block): validates an object against the validator attributes on its public properties.
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public static class Validation
    {
        public static ValidationResults Validate<T>(T target)
        {
            ValidationResults results = new ValidationResults();
            foreach (PropertyInfo property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object[] validators = property.GetCustomAttributes(typeof(ValidatorAttribute), true);
                if (validators.Length == 0)
                {
                    continue;
                }
                object value = property.GetValue(target, null);
                foreach (ValidatorAttribute validator in validators)
                {
                    if (!validator.IsValid(value))
                    {
                        results.AddResult(new ValidationResult(validator.GetMessage(property.Name), target, property.Name, validator.Tag));
                    }
                }
            }
            return results;
        }
    }
}
