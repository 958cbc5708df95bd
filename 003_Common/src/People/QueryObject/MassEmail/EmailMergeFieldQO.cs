/*
 * Serializable set of merge-field criteria: one integer key defaulting to Int32.MinValue and three
 * strings defaulting to null. All are exposed through plain get/set properties with no validation.
 */
using System;

namespace CymeZa.Common.People.QueryObject.MassEmail
{
    [System.Serializable]
    public class EmailMergeFieldQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _mergeFieldID = System.Int32.MinValue;
        string _mergeFieldName = null;
        string _mergeFieldDescription = null;
        /// <summary>
        /// Every string here starts null rather than holding a value, so callers should test for
        /// null before comparing or trimming.
        /// </summary>
        string _mergeFieldDefaultValue = null;

        public EmailMergeFieldQO() {}

        public int MergeFieldID
        {
            get{ return _mergeFieldID; }
            set{ _mergeFieldID = value; }
        }

        public string MergeFieldName
        {
            get{ return _mergeFieldName; }
            set{ _mergeFieldName = value; }
        }

        public string MergeFieldDescription
        {
            get{ return _mergeFieldDescription; }
            set{ _mergeFieldDescription = value; }
        }

        public string MergeFieldDefaultValue
        {
            get{ return _mergeFieldDefaultValue; }
            set{ _mergeFieldDefaultValue = value; }
        }
    }
}
