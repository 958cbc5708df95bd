// Stand-in for com.qas.proweb.FormattedAddress (QAS Pro Web C# integration layer): an address laid out in
// lines, with its layout and delivery point validation (DPV) flags.
using System;

namespace com.qas.proweb
{
    [Serializable]
    public class FormattedAddress
    {
        private readonly AddressLine[] _addressLines;
        private readonly bool _isDPVValid;

        public FormattedAddress(AddressLine[] addressLines, bool isDPVValid)
        {
            _addressLines = addressLines;
            _isDPVValid = isDPVValid;
        }

        public AddressLine[] AddressLines
        {
            get { return _addressLines; }
        }

        /// <summary>
        /// Every element has a line of its own in the layout, so none is lost.
        /// </summary>
        public bool IsOverflow
        {
            get { return false; }
        }

        /// <summary>
        /// Lines are not cut to a width.
        /// </summary>
        public bool IsTruncated
        {
            get { return false; }
        }

        public bool IsDPVValid
        {
            get { return _isDPVValid; }
        }

        public bool IsDPVInvalid
        {
            get { return !_isDPVValid; }
        }

        /// <summary>
        /// The data file carries no DPV lock.
        /// </summary>
        public bool IsDPVLocked
        {
            get { return false; }
        }
    }
}
