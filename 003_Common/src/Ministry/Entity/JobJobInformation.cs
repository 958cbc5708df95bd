/*
 * Pairs a job with one information item and the value recorded for it. The IDs start at
 * int.MinValue and the value starts null.
 */
using System;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class JobJobInformation : CymeZa.Common.Entity.FTEntity
    {
        private int _jobID                                          = int.MinValue;
        private int _jobInformationID                               = int.MinValue;
        /// <summary>
        /// Null until set, so readers must handle a missing value rather than expect an empty
        /// string.
        /// </summary>
        private string _informationValue                            = null;

        public JobJobInformation() 
        {
        }
        
        public int JobID
        {
            get { return _jobID; }
            set  { _jobID = value; }
        }

        public int JobInformationID
        {
            get { return _jobInformationID; }
            set  { _jobInformationID = value; }
        }

        public string InformationValue
        {
            get { return _informationValue; }
            set  { _informationValue = value; }
        }

    }
}
