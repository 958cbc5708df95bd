using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using System.Collections.Generic;

namespace CymeZa.Common.People.QueryObject
{
    /// <summary>
    /// Summary description for IndividualListResultQO.
    /// </summary>
    public class IndividualListResultQO : FTQueryObject
    {
        public IndividualListResultQO()
        {
        }


        /// <summary>
        /// Nullable ints here, so unset is null rather than int.MinValue as in the other query
        /// objects; check HasValue before reading Value.
        /// </summary>
        private int? _individualListResultID;
        /// <summary>
        /// The Individual List Result ID.
        /// </summary>
        public int? IndividualListResultID
        {
            get { return _individualListResultID; }
            set { _individualListResultID = value; }
        }


        /// <summary>
        /// Null means no name was given.
        /// </summary>
        private string _individualListResultName = null;
        /// <summary>
        /// The Individual List Result Name.
        /// </summary>
        public string IndividualListResultName
        {
            get { return _individualListResultName; }
            set { _individualListResultName = value; }
        }


        /// <summary>
        /// FTApplicationFeature.Null plays the unset role for the enum, as null does for the IDs.
        /// </summary>
        private FTApplicationFeature _feature = FTApplicationFeature.Null;
        /// <summary>
        /// The application feature.
        /// </summary>
        public FTApplicationFeature Feature
        {
            get { return _feature; }
            set { _feature = value; }
        }


        private int? _individualID = null;
        /// <summary>
        /// The Individual ID.
        /// </summary>
        public int? IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        private int? _individualListID = null;
        /// <summary>
        /// The IndividualList ID.
        /// </summary>
        public int? IndividualListID
        {
            get { return _individualListID; }
            set { _individualListID = value; }
        }
    }
}
