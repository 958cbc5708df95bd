// Stand-in for com.qas.proweb.CanSearch (QAS Pro Web C# integration layer): whether a data set can be searched.
namespace com.qas.proweb
{
    public class CanSearch
    {
        private readonly bool _isOk;
        private readonly string _errorMessage;

        public CanSearch(bool isOk, string errorMessage)
        {
            _isOk = isOk;
            _errorMessage = errorMessage;
        }

        public bool IsOk
        {
            get { return _isOk; }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
        }
    }
}
