/*
 * Holds filter values for VSO funnel results: two untyped ID lists, job attribute IDs and ministry
 * IDs, and a start and end date. The lists start null and the dates start at
 * NullUtil.DateTimeNull. Each property only reads or writes its field.
 */
#region Namespaces

using System;
using System.Collections;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
    /// <summary>
    /// Defines a VsoFunnelResultQO object.
    /// </summary>
    [Serializable]
    public class VsoFunnelResultQO : FTQueryObject
    {
        public VsoFunnelResultQO()
        {
        }

        #region Properties

        /// <summary>
        /// Untyped ArrayLists starting null, so null and empty are different states and item types
        /// are not checked.
        /// </summary>
        System.Collections.ArrayList _jobAttributeIDs = null;
        System.Collections.ArrayList _ministryIDs = null;
        /// <summary>
        /// The two dates are independent. Nothing checks that StartDate comes before EndDate, and
        /// either may stay at NullUtil.DateTimeNull.
        /// </summary>
        DateTime _startDate = NullUtil.DateTimeNull;
        DateTime _endDate = NullUtil.DateTimeNull;

        /// <summary>
        /// JobAttributeIDs
        /// </summary>
        public System.Collections.ArrayList JobAttributeIDs
        {
            get { return _jobAttributeIDs; }
            set { _jobAttributeIDs = value; }
        }

        /// <summary>
        /// MinistryIDs
        /// </summary>
        public System.Collections.ArrayList MinistryIDs
        {
            get { return _ministryIDs; }
            set { _ministryIDs = value; }
        }

        /// <summary>
        /// StartDate
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// EndDate
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        #endregion
    }
}
