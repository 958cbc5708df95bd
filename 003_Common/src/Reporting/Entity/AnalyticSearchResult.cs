/*
 * Wraps a single Analytic as one search hit; the reference is kept as assigned and is null until
 * set.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Reporting.Entity
{
    [Serializable]
    public class AnalyticSearchResult : FTEntity
    {
        #region Backing Variables

        private Analytic _analytic;

		#endregion

		#region Public Properties

        public Analytic Analytic
        {
            get { return _analytic; }
            set { _analytic = value; }
        }

		#endregion

		#region Constructor

        public AnalyticSearchResult()
        {
        }

		#endregion
	}
}
