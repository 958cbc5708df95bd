/*
 * Represents a gifted program with names, assessment limits and a report ID, and owns its
 * categories and job templates. Both child collections are created lazily in their getters, so
 * reading Categorys or JobTemplates on a new Program gives an empty collection rather than null.
 * Job templates use GiftedJobCollection from the Ministry gifted namespace, which is why that
 * namespace is imported. Unlike Category and Attribute, this class declares no TableSchema of its
 * own.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Ministry.Entity.Gifted;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Gifted
{
    [Serializable]
    public class Program : FTEntity
    {
        #region Attributes

        private int _gftProgramID = Int32.MinValue;
        private string _programName = null;
        private string _shortProgramName = null;
        /// <summary>
        /// A plain flag, false by default; nothing in this class reads or derives it.
        /// </summary>
        private bool _derivedGftProgramID = false;
        private int _minAssessmentScore = Int32.MinValue;
        private int _maxAssessmentResults = Int32.MinValue;
        private int _reportID = Int32.MinValue;
        /// <summary>
        /// Both child fields start null and are filled on the first access of their properties.
        /// </summary>
        private CategoryCollection _categorys = null;
        private GiftedJobCollection _jobTemplates = null;

        #endregion

        #region Constructors

        public Program()
        {
        }

        #endregion

        #region Properties

        public int GftProgramID
        {
            get { return _gftProgramID; }
            set { _gftProgramID = value; }
        }

        public string ProgramName
        {
            get { return _programName; }
            set { _programName = value; }
        }

        public string ShortProgramName
        {
            get { return _shortProgramName; }
            set { _shortProgramName = value; }
        }

        public bool DerivedGftProgramID
        {
            get { return _derivedGftProgramID; }
            set { _derivedGftProgramID = value; }
        }

        public int MinAssessmentScore
        {
            get { return _minAssessmentScore; }
            set { _minAssessmentScore = value; }
        }

        public int MaxAssessmentResults
        {
            get { return _maxAssessmentResults; }
            set { _maxAssessmentResults = value; }
        }

        public int ReportID
        {
            get { return _reportID; }
            set { _reportID = value; }
        }

        public CategoryCollection Categorys
        {
            get
            {
                // Assigning null through the setter only resets the field. The next read creates a
                // fresh empty collection, so any categories held before are gone.
                if (_categorys == null)
                {
                    _categorys = new CategoryCollection();
                }

                return _categorys;
            }
            set { _categorys = value; }
        }

        public GiftedJobCollection JobTemplates
        {
            get
            {
                if (_jobTemplates == null)
                {
                    _jobTemplates = new GiftedJobCollection();
                }

                return _jobTemplates;
            }
            set { _jobTemplates = value; }
        }

        #endregion
    }
}
