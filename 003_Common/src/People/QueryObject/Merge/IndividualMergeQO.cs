/*
 * Serializable criteria holding one merge-status enum value.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Merge
{
    [System.Serializable()]
    public class IndividualMergeQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        /// <summary>
        /// C# allows any int to be cast to an enum, so this field starts at Int32.MinValue, the
        /// same unset marker the integer fields use.
        /// </summary>
        CymeZa.Common.People.Enum.Merge.IndividualMergeStatus _individualMergeStatus = 
            (CymeZa.Common.People.Enum.Merge.IndividualMergeStatus)System.Int32.MinValue;

        public IndividualMergeQO() {}

        public CymeZa.Common.People.Enum.Merge.IndividualMergeStatus IndividualMergeStatus
        {
            get{ return _individualMergeStatus; }
            set{ _individualMergeStatus = value; }
        }
    }
}
