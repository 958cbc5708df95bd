/*
 * Holds filter values for a gifted job: its own ID, program ID and linked job ID, an assessment
 * date, a template flag and template name. It can also carry optional nested category and
 * attribute query objects. Every property is a plain accessor, and the nested objects are
 * independent of the top-level fields.
 */
#region Namespaces

using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject.Gifted
{
    /// <summary>
    /// Defines a GiftedJobQO object.
    /// </summary>
    [Serializable]
    public class GiftedJobQO : FTQueryObject
    {
        public GiftedJobQO()
        {
        }

        #region Properties
        
        /// <summary>
        /// Null by default and stored by reference. GftJobID on this object and GftJobID on a
        /// nested GiftedJobCategoryQO or GiftedJobAttributeQO are separate fields, so setting one
        /// does not set the others.
        /// </summary>
        GiftedJobCategoryQO _giftedJobCategoryQO = null;

        /// <summary>
        /// GiftedJobCategoryQO
        /// </summary>
        public GiftedJobCategoryQO GiftedJobCategoryQO
        {
            get { return _giftedJobCategoryQO; }
            set { _giftedJobCategoryQO = value; }
        }
        GiftedJobAttributeQO _giftedJobAttributeQO = null;

        /// <summary>
        /// GiftedJobAttributeQO
        /// </summary>
        public GiftedJobAttributeQO GiftedJobAttributeQO
        {
            get { return _giftedJobAttributeQO; }
            set { _giftedJobAttributeQO = value; }
        }

        int _gftJobID = Int32.MinValue;

        /// <summary>
        /// GftJobID
        /// </summary>
        public int GftJobID
        {
            get { return _gftJobID; }
            set { _gftJobID = value; }
        }

        int _gftProgramID = Int32.MinValue;

        /// <summary>
        /// GftProgramID
        /// </summary>
        public int GftProgramID
        {
            get { return _gftProgramID; }
            set { _gftProgramID = value; }
        }

        int _jobID = Int32.MinValue;

        /// <summary>
        /// JobID
        /// </summary>
        public int JobID
        {
            get { return _jobID; }
            set { _jobID = value; }
        }

        /// <summary>
        /// Starts at NullUtil.DateTimeNull; compare with that member, not default(DateTime), to
        /// tell whether an assessment date was given.
        /// </summary>
        DateTime _assessmentDate = NullUtil.DateTimeNull;

        /// <summary>
        /// AssessmentDate
        /// </summary>
        public DateTime AssessmentDate
        {
            get { return _assessmentDate; }
            set { _assessmentDate = value; }
        }

        /// <summary>
        /// Starts at TriBool.Null rather than a yes or no value. So unlike the bool flags in
        /// ThemeQO, this field keeps a distinct unset state.
        /// </summary>
        TriBool _isTemplate = TriBool.Null;

        /// <summary>
        /// IsTemplate
        /// </summary>
        public TriBool IsTemplate
        {
            get { return _isTemplate; }
            set { _isTemplate = value; }
        }

        string _templateName = null;

        /// <summary>
        /// TemplateName
        /// </summary>
        public string TemplateName
        {
            get { return _templateName; }
            set { _templateName = value; }
        }
        
        #endregion
    }
}
