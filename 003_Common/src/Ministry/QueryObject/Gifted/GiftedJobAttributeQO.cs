/*
 * Holds filter values for a gifted job's attribute rows: job, category and attribute IDs, a rank
 * and a custom weight percentage. All five are ints that start at Int32.MinValue, and each
 * property only reads or writes its field.
 */
#region Namespaces

using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;

#endregion

namespace CymeZa.Common.Ministry.QueryObject.Gifted
{
    /// <summary>
    /// Defines a GiftedJobAttributeQO object.
    /// </summary>
    [Serializable]
    public class GiftedJobAttributeQO : FTQueryObject
    {
        public GiftedJobAttributeQO()
        {
        }

        #region Properties
        
        int _gftJobID = Int32.MinValue;

        /// <summary>
        /// GftJobID
        /// </summary>
        public int GftJobID
        {
            get { return _gftJobID; }
            set { _gftJobID = value; }
        }

        int _gftCategoryID = Int32.MinValue;

        /// <summary>
        /// GftCategoryID
        /// </summary>
        public int GftCategoryID
        {
            get { return _gftCategoryID; }
            set { _gftCategoryID = value; }
        }

        int _gftAttributeID = Int32.MinValue;

        /// <summary>
        /// GftAttributeID
        /// </summary>
        public int GftAttributeID
        {
            get { return _gftAttributeID; }
            set { _gftAttributeID = value; }
        }

        /// <summary>
        /// No range check. Any int, negative or zero, is stored as given, and Int32.MinValue stays
        /// the unassigned marker.
        /// </summary>
        int _rank = Int32.MinValue;

        /// <summary>
        /// Rank
        /// </summary>
        public int Rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// Despite the name, nothing here limits the value to 0 to 100, so 150 or -5 is stored
        /// unchanged. Int32.MinValue means it was never assigned.
        /// </summary>
        int _customWeightPercentage = Int32.MinValue;

        /// <summary>
        /// CustomWeightPercentage
        /// </summary>
        public int CustomWeightPercentage
        {
            get { return _customWeightPercentage; }
            set { _customWeightPercentage = value; }
        }
        
        #endregion
    }
}
