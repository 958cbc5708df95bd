/*
 * Describes a volunteer job tied to an activity and a ministry. It holds the title, a gender, a
 * minimum and maximum age, contact and reports-to people, an EnforceRestrictions flag, and a
 * default time served, each kept as plain fields. Name fields such as ActivityName and
 * ContactIndividualName sit next to the matching ids but are set on their own. Six child
 * collections (information, attributes, marital statuses, requirements, status restrictions and
 * gifted jobs) are created empty the first time their getter is read. Clone hands off to
 * CloneEntity from the base class and casts the result back to Job.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Ministry.Entity.Gifted;


namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class Job : FTEntity
    {
        #region Member Variables
        private int _jobID = int.MinValue;
        private int _activityID = int.MinValue;
        private string _jobTitle = null;
        /// <summary>
        /// Ids and ages start at int.MinValue, so 0 stays a usable value distinct from "not set".
        /// </summary>
        private int _ministryID =  int.MinValue;
        /// <summary>
        /// Kept as a free string; this class does not limit which values are allowed.
        /// </summary>
        private string _gender = null;
        /// <summary>
        /// The age bounds are not checked against each other, and nothing here applies them, even
        /// when EnforceRestrictions is true.
        /// </summary>
        private int _minimumAge =  int.MinValue;
        private int _maximumAge =  int.MinValue;
        private int _contactIndividualID = int.MinValue;
        private int _reportsToIndividualID = int.MinValue;
        /// <summary>
        /// Defaults to false. This class only stores the flag and never reads it.
        /// </summary>
        private bool _enforceRestrictions = false;
        private string _defaultTimeServed = null;

        /// <summary>
        /// Names kept next to their ids; setting an id does not update its name, or the other way
        /// round.
        /// </summary>
        private string _activityName = null;
        private string _ministryName = null;
        private string _contactIndividualName = null;
        private string _reportsToIndividualName = null;

        /// <summary>
        /// These backing fields start null; the matching property getters fill them in on first
        /// read.
        /// </summary>
        private JobJobInformationCollection _jobJobInformations;
        private JobAttributeCollection _jobAttributes;
        private JobMaritalStatusCollection _jobMaritalStatuss;
        private JobRequirementCollection _jobRequirements;
        private JobStatusRestrictionCollection _jobStatusRestrictions;
        private GiftedJobCollection _giftedJobs;
        #endregion

        #region Constructor
        public Job()
        {
        }
        #endregion

        #region Properties

        public int JobID
        {
            get { return _jobID; }
            set { _jobID = value; }
        }

        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        public string JobTitle
        {
            get { return _jobTitle; }
            set { _jobTitle = value; }
        }

        public string Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        public int MinistryID
        {
            get { return _ministryID; }
            set { _ministryID = value; }
        }

        public int MinimumAge
        {
            get { return _minimumAge; }
            set { _minimumAge = value; }
        }

        public int MaximumAge
        {
            get { return _maximumAge; }
            set { _maximumAge = value; }
        }

        public int ContactIndividualID
        {
            get { return _contactIndividualID; }
            set { _contactIndividualID = value; }
        }

        public int ReportsToIndividualID
        {
            get { return _reportsToIndividualID; }
            set { _reportsToIndividualID = value; }
        }

        public bool EnforceRestrictions
        {
            get { return _enforceRestrictions; }
            set { _enforceRestrictions = value; }
        }

        public string ActivityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }
        
        public string MinistryName
        {
            get { return _ministryName; }
            set { _ministryName = value; }
        }

        public string ContactIndividualName
        {
            get { return _contactIndividualName; }
            set { _contactIndividualName = value; }
        }

        public string ReportsToIndividualName
        {
            get { return _reportsToIndividualName; }
            set { _reportsToIndividualName = value; }
        }

        public string DefaultTimeServed
        {
            get { return _defaultTimeServed; }
            set { _defaultTimeServed = value; }
        }

        /// <summary>
        /// Casts the object returned by the base class's CloneEntity to Job. Whether the child
        /// collections are copied or shared depends on CloneEntity.
        /// </summary>
        public Job Clone()
        {
            return (Job)CloneEntity();
        }


        /// <summary>
        /// Lazy getter: the first read creates an empty collection and keeps it, so reads never
        /// return null. Setting null just clears the field, and the next read builds a fresh empty
        /// collection. The other collection properties below work the same way.
        /// </summary>
        public JobJobInformationCollection JobJobInformations
        {
            get
            {
                if (_jobJobInformations == null)
                {
                    _jobJobInformations = new JobJobInformationCollection();
                }
                return _jobJobInformations;
            }
            set { _jobJobInformations = value; }
        }

        /// <summary>
        /// Creates an empty JobAttributeCollection on first read and returns the same one
        /// afterwards, until a setter replaces it.
        /// </summary>
        public JobAttributeCollection JobAttributes
        {
            get
            {
                if (_jobAttributes == null)
                {
                    _jobAttributes = new JobAttributeCollection();
                }
                return _jobAttributes;
            }
            set { _jobAttributes = value; }
        }

        /// <summary>
        /// Same lazy pattern. Assigning null and then reading gives a new empty collection, not
        /// null.
        /// </summary>
        public JobMaritalStatusCollection JobMaritalStatuss
        {
            get
            {
                if (_jobMaritalStatuss == null)
                {
                    _jobMaritalStatuss = new JobMaritalStatusCollection();
                }
                return _jobMaritalStatuss;
            }
            set { _jobMaritalStatuss = value; }
        }

        /// <summary>
        /// Lazily created, so callers can add requirements right away without checking for null.
        /// </summary>
        public JobRequirementCollection JobRequirements
        {
            get
            {
                if (_jobRequirements == null)
                {
                    _jobRequirements = new JobRequirementCollection();
                }
                return _jobRequirements;
            }
            set { _jobRequirements = value; }
        }

        /// <summary>
        /// Created empty on first access and kept until it is replaced through the setter.
        /// </summary>
        public JobStatusRestrictionCollection JobStatusRestrictions
        {
            get
            {
                if (_jobStatusRestrictions == null)
                {
                    _jobStatusRestrictions = new JobStatusRestrictionCollection();
                }
                return _jobStatusRestrictions;
            }
            set { _jobStatusRestrictions = value; }
        }

        /// <summary>
        /// Lazily created from the Gifted namespace's GiftedJobCollection, following the same
        /// pattern as the other job collections.
        /// </summary>
        public GiftedJobCollection GiftedJobs
        {
            get
            {
                if (_giftedJobs == null)
                {
                    _giftedJobs = new GiftedJobCollection();
                }
                return _giftedJobs;
            }
            set { _giftedJobs = value; }
        }
        #endregion
    }
}
