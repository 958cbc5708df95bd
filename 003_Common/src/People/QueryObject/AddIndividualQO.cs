/*
 * Pairs an individual ID with a three-state add flag; unlike most query objects here, it neither
 * derives from FTQueryObject nor is marked serializable.
 */
using CymeZa.Common.Enum;

namespace CymeZa.Common.People.QueryObject
{
    public class AddIndividualQO
    {
        #region member variables

        private int _individualId = int.MinValue;
        /// <summary>
        /// TriBool.Null starts the flag in its third state, distinct from both True and False,
        /// until a caller sets it.
        /// </summary>
        private TriBool _addIndividual = TriBool.Null;

        #endregion

        #region constructor

        // DEFAULT CONSTRUCTOR
        public AddIndividualQO()
        {

        }

        #endregion

        #region properties

        public int IndividualId
        {
            get { return _individualId; }
            set { _individualId = value; }
        }

        public TriBool AddIndividual
        {
            get { return _addIndividual; }
            set { _addIndividual = value; }
        }

        #endregion


    }
}
