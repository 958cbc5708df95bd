// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult (Enterprise Library
// Validation Application Block): one failed check, with its message and the validator's tag.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValidationResult
    {
        private readonly string _message;
        private readonly object _target;
        private readonly string _key;
        private readonly string _tag;

        public ValidationResult(string message, object target, string key, string tag)
        {
            _message = message;
            _target = target;
            _key = key;
            _tag = tag;
        }

        public string Message
        {
            get { return _message; }
        }

        public object Target
        {
            get { return _target; }
        }

        /// <summary>
        /// The name of the property that failed.
        /// </summary>
        public string Key
        {
            get { return _key; }
        }

        public string Tag
        {
            get { return _tag; }
        }
    }
}
