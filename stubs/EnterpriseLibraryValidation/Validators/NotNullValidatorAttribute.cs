// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute
// (Enterprise Library Validation Application Block): the value must not be null.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public sealed class NotNullValidatorAttribute : ValidatorAttribute
    {
        public override bool IsValid(object value)
        {
            return value != null;
        }
    }
}
