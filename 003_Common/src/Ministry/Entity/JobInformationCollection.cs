/*
 * Holds JobInformation objects on top of FTCollection. Add accepts only that type, FindByID
 * searches by JobInformationID, and the indexer is typed. XmlInclude lets XmlSerializer handle
 * JobInformation members.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;


namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(JobInformation))]
    public class JobInformationCollection : FTCollection
	{
        #region Constructor
        public JobInformationCollection()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Objects that are not JobInformation, and null, are not stored, and the call returns
        /// int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is JobInformation)
                return this.Add((JobInformation)obj);
            else
                return int.MinValue;
        }
        
        public int Add(JobInformation jobInformation)
        {
            return base.Add(jobInformation);
        }

        /// <summary>
        /// Returns the first entry whose JobInformationID equals ID, or null. Items are not ordered
        /// by Sort here, so "first" means first added.
        /// </summary>
        public JobInformation FindByID(int ID)
        {
            JobInformation RetObj = null;
            foreach (JobInformation o in this.Items)
            {
                if (o.JobInformationID == ID)
                {
                    RetObj = o;
                    break;
                }
            }

            return RetObj;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns JobInformation elements directly. A stored element of another type makes the
        /// getter throw InvalidCastException.
        /// </summary>
        public new JobInformation this[int index]
        {
            get
            {
                return (JobInformation)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion
    }
}
