// Stand-in for com.qas.proweb.AddressLine (QAS Pro Web C# integration layer): one line of a formatted address.
using System;

namespace com.qas.proweb
{
    [Serializable]
    public class AddressLine
    {
        private readonly string _line;

        public AddressLine(string line)
        {
            _line = line;
        }

        public string Line
        {
            get { return _line; }
        }
    }
}
