// Stand-in for com.qas.proweb.Picklist (QAS Pro Web C# integration layer): the candidate addresses of a
// search or refinement, with the moniker to refine the list further.
using System;

namespace com.qas.proweb
{
    [Serializable]
    public class Picklist
    {
        private readonly PicklistItem[] _items;
        private readonly string _moniker;
        private readonly string _prompt;

        public Picklist(PicklistItem[] items, string moniker, string prompt)
        {
            _items = items;
            _moniker = moniker;
            _prompt = prompt;
        }

        public PicklistItem[] Items
        {
            get { return _items; }
        }

        public int Length
        {
            get { return _items.Length; }
        }

        public int Total
        {
            get { return _items.Length; }
        }

        public string Moniker
        {
            get { return _moniker; }
        }

        public string Prompt
        {
            get { return _prompt; }
        }
    }
}
