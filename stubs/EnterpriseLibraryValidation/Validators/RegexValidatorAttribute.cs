// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RegexValidatorAttribute
// (Enterprise Library Validation Application Block): the string must match the pattern; null fails.
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public sealed class RegexValidatorAttribute : ValidatorAttribute
    {
        private readonly string _pattern;

        public RegexValidatorAttribute(string pattern)
        {
            _pattern = pattern;
        }

        public override bool IsValid(object value)
        {
            return value != null && Regex.IsMatch(value.ToString(), _pattern);
        }
    }
}
