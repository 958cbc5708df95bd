// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult (Enterprise Library
// Validation Application Block): one failed check, with its message and the validator's tag.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValidationResult
    {
        private readonly string _message;
        private readonly string _tag;

        public ValidationResult(string message, string tag)
        {
            _message = message;
            _tag = tag;
        }

        public string Message
        {
            get { return _message; }
        }

        public string Tag
        {
            get { return _tag; }
        }
    }
}
