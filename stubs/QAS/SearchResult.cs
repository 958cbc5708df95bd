// Stand-in for com.qas.proweb.SearchResult (QAS Pro Web C# integration layer): how far a search verified
// the address, the address when one was found, and the picklist of candidates.
using System;

namespace com.qas.proweb
{
    [Serializable]
    public class SearchResult
    {
        public enum VerificationLevels
        {
            None,
            Verified,
            InteractionRequired,
            PremisesPartial,
            StreetPartial,
            Multiple
        }

        private readonly FormattedAddress _address;
        private readonly Picklist _picklist;
        private readonly VerificationLevels _verifyLevel;

        public SearchResult(FormattedAddress address, Picklist picklist, VerificationLevels verifyLevel)
        {
            _address = address;
            _picklist = picklist;
            _verifyLevel = verifyLevel;
        }

        public FormattedAddress Address
        {
            get { return _address; }
        }

        public Picklist Picklist
        {
            get { return _picklist; }
        }

        public VerificationLevels VerifyLevel
        {
            get { return _verifyLevel; }
        }
    }
}
