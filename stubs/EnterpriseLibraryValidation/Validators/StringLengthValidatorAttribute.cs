// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute
// (Enterprise Library Validation Application Block): the string's length must lie within the bounds; null fails.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public sealed class StringLengthValidatorAttribute : ValidatorAttribute
    {
        private readonly int _lowerBound;
        private readonly int _upperBound;

        public StringLengthValidatorAttribute(int upperBound)
            : this(0, upperBound)
        {
        }

        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
        {
            _lowerBound = lowerBound;
            _upperBound = upperBound;
        }

        public override bool IsValid(object value)
        {
            return value != null && value.ToString().Length >= _lowerBound && value.ToString().Length <= _upperBound;
        }
    }
}
