// Stand-in for com.qas.proweb.PicklistItem (QAS Pro Web C# integration layer): one candidate of a picklist;
// an incomplete one (a street or building) has to be refined before it names an address.
using System;

namespace com.qas.proweb
{
    [Serializable]
    public class PicklistItem
    {
        private readonly string _moniker;
        private readonly bool _isIncompleteAddress;

        public PicklistItem(string moniker, bool isIncompleteAddress)
        {
            _moniker = moniker;
            _isIncompleteAddress = isIncompleteAddress;
        }

        public string Moniker
        {
            get { return _moniker; }
        }

        public bool IsIncompleteAddress
        {
            get { return _isIncompleteAddress; }
        }

        /// <summary>
        /// The data file lists single delivery points, never ranges.
        /// </summary>
        public bool IsUnresolvableRange
        {
            get { return false; }
        }

        /// <summary>
        /// The data file lists single delivery points, never phantom primary points.
        /// </summary>
        public bool IsPhantomPrimaryPoint
        {
            get { return false; }
        }
    }
}
