/*
 * Serializable criteria for gifted-individual records. Integer fields default to Int32.MinValue
 * and the assessment date to NullUtil.DateTimeNull as unset markers. A nested
 * GiftedIndividualAttributeQO, null until assigned, lets attribute-level criteria travel in the
 * same object. The properties only store and return what they are given.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject.Gifted
{
    [System.Serializable]
    public class GiftedIndividualQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        /// <summary>
        /// Left null by default, and no getter here creates it, so readers must check for null
        /// before touching its members.
        /// </summary>
        GiftedIndividualAttributeQO _giftedIndividualAttributeQO = null;

        int _gftIndividualID = System.Int32.MinValue;
        int _individualID = System.Int32.MinValue;
        int _gftProgramID = System.Int32.MinValue;
        int _conductedByIndividualID = System.Int32.MinValue;
        DateTime _assessmentDate = NullUtil.DateTimeNull;

        public GiftedIndividualQO() {}

        public GiftedIndividualAttributeQO GiftedIndividualAttributeQO
        {
            get{ return _giftedIndividualAttributeQO; }
            set{ _giftedIndividualAttributeQO = value; }
        }

        public int GftIndividualID
        {
            get{ return _gftIndividualID; }
            set{ _gftIndividualID = value; }
        }

        public int IndividualID
        {
            get{ return _individualID; }
            set{ _individualID = value; }
        }

        public int GftProgramID
        {
            get{ return _gftProgramID; }
            set{ _gftProgramID = value; }
        }

        public int ConductedByIndividualID
        {
            get{ return _conductedByIndividualID; }
            set{ _conductedByIndividualID = value; }
        }

        public DateTime AssessmentDate
        {
            get{ return _assessmentDate; }
            set{ _assessmentDate = value; }
        }
    }
}
