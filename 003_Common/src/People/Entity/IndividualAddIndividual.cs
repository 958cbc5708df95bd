/*
 * Carries a single TriBool flag, AddIndividual, keyed by IndividualId on top of FTEntity. Both
 * values start unset, at Int32.MinValue and TriBool.Null, and both are plain get/set with no
 * checks.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Ministry.Entity;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Represents the IndividualAddIndividual table
	/// </summary>
	[Serializable]
    public class IndividualAddIndividual : FTEntity
    {
        private int _individualId = Int32.MinValue;
        private TriBool _addIndividual = TriBool.Null;

        public IndividualAddIndividual()
        {
        }

        #region Accessors and Mutators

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
