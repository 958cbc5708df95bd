/*
 * Carries the criteria for a processor-request query as settable properties on top of
 * FTQueryObject. It combines single IDs, a list of account IDs, and nested query objects for
 * individual requirements, household individuals and users. Every property is a plain get/set over
 * its backing field, with no checks.
 */
using System;
using System.Collections;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject.BackgroundCheck
{
    /// <summary>
    /// QueryObject for the ProcessorRequest data.
    /// </summary>
    [Serializable]
    public class ProcessorRequestQO : FTQueryObject
    {
        /// <summary>
        /// An untyped ArrayList, so any element type is accepted; it starts as null, which is
        /// distinct from an empty list.
        /// </summary>
        private ArrayList _processorAccountIDs = null;
        /// <summary>
        /// The ID fields start at Constant.INT_MINVALUE, the same bound that
        /// ApiCommunicationTypeList.GetGeneralType treats as no usable ID. The nested query objects
        /// start as null until assigned.
        /// </summary>
        private int _processorAccountID = Constant.INT_MINVALUE;
        private int _processorRequestID = Constant.INT_MINVALUE;
        private int _requestStatusID = Constant.INT_MINVALUE;
        private int _requirementStatusID = Constant.INT_MINVALUE;
        private int _requirementID = Constant.INT_MINVALUE;
        private IndividualRequirementQO _individualRequirementQO = null;
        private HouseholdIndividualQO _householdIndividualQO = null;
        private Church.QueryObject.UserQO _userQO = null;

        /// <summary>
        /// The getter hands out the stored list itself, so any change a caller makes to it is seen
        /// by this object.
        /// </summary>
        public ArrayList ProcessorAccountIDs
        {
            get { return _processorAccountIDs; }
            set { _processorAccountIDs = value; }
        }

        public int ProcessorAccountID
        {
            get { return _processorAccountID; }
            set { _processorAccountID = value; }
        }

        public int ProcessorRequestID
        {
            get { return _processorRequestID; }
            set { _processorRequestID = value; }
        }

        public int RequestStatusID
        {
            get { return _requestStatusID; }
            set { _requestStatusID = value; }
        }

        public int RequirementStatusID
        {
            get { return _requirementStatusID; }
            set { _requirementStatusID = value; }
        }

        public int RequirementID
        {
            get { return _requirementID; }
            set { _requirementID = value; }
        }

        public IndividualRequirementQO IndividualRequirementQO
        {
            get { return _individualRequirementQO; }
            set { _individualRequirementQO = value; }
        }

        public HouseholdIndividualQO HouseholdIndividualQO
        {
            get { return _householdIndividualQO; }
            set { _householdIndividualQO = value; }
        }

        public Church.QueryObject.UserQO UserQO
        {
            get { return _userQO; }
            set { _userQO = value; }
        }
    }
}
