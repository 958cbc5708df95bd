/*
 * One row of a funnel result keyed by a job attribute. It holds the attribute's ID and name plus
 * two separate counts, VsoCount and VolunteerCount.
 */
#region Using Directives

using System;

#endregion

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class VsoFunnelResult : CymeZa.Common.Entity.FTEntity
    {
        #region Constructors

        public VsoFunnelResult()
        {
        }

        #endregion

        #region Properties

        public int JobAttributeID
        {
            get { return this._jobAttributeID; }
            set { this._jobAttributeID = value; }
        }

        /// <summary>
        /// JobAttributeID is the key that VsoFunnelResultCollection.FindByID matches on.
        /// </summary>
        private int _jobAttributeID = int.MinValue;

        public string JobAttributeName
        {
            get { return this._jobAttributeName; }
            set { this._jobAttributeName = value; }
        }

        private string _jobAttributeName = null;

        public int VsoCount
        {
            get { return this._vsoCount; }
            set { this._vsoCount = value; }
        }

        /// <summary>
        /// Both counts start at int.MinValue, not 0, so a row whose counts were never assigned must
        /// be skipped before summing. For example, int.MinValue plus 10 gives -2147483638.
        /// </summary>
        private int _vsoCount = int.MinValue;

        public int VolunteerCount
        {
            get { return this._volunteerCount; }
            set { this._volunteerCount = value; }
        }

        private int _volunteerCount = int.MinValue;

        #endregion
    }
}
