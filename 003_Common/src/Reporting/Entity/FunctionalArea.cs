/*
 * Holds a functional area as an ID and a name; Report keeps both a FunctionalAreaID and a
 * FunctionalArea object. The ID starts at Int32.MinValue and the name at null until assigned.
 */
using System;

using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Reporting.QueryObject;

namespace CymeZa.Common.Reporting.Entity
{
    [Serializable]
    public class FunctionalArea : FTEntity
    {
		#region Backing Variables

		private Int32 _functionalAreaID = Int32.MinValue;
		private string _functionalAreaName = null;

		#endregion

        #region Public Properties

        public Int32 FunctionalAreaID
        {
            get { return _functionalAreaID; }
            set { _functionalAreaID = value; }
        }

        public string FunctionalAreaName
        {
            get { return _functionalAreaName; }
            set { _functionalAreaName = value; }
        }

        #endregion
	}
}
