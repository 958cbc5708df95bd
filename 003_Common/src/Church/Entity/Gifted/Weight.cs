/*
 * Stores one named weight with a decimal coefficient and a flag marking whether it applies only to
 * jobs. It is a plain holder with no TableSchema and no logic.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Gifted
{
    [Serializable]
    public class Weight : FTEntity
    {
        #region Attributes

        private int _gftWeightID = Int32.MinValue;
        private string _weightName = null;
        /// <summary>
        /// Defaults to NullUtil.DecimalNull until a coefficient is assigned, so readers should
        /// compare against that value before using it in arithmetic.
        /// </summary>
        private decimal _coefficient = NullUtil.DecimalNull;
        private bool _isJobOnly = false;

        #endregion

        #region Constructors

        public Weight()
        {
        }

        #endregion

        #region Properties

        public int GftWeightID
        {
            get { return _gftWeightID; }
            set { _gftWeightID = value; }
        }

        public string WeightName
        {
            get { return _weightName; }
            set { _weightName = value; }
        }

        public decimal Coefficient
        {
            get { return _coefficient; }
            set { _coefficient = value; }
        }

        public bool IsJobOnly
        {
            get { return _isJobOnly; }
            set { _isJobOnly = value; }
        }

        #endregion
    }
}
