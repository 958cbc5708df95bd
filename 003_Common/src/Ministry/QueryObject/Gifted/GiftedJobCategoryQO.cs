/*
 * Holds filter values for a gifted job's category rows: job ID, category ID and a category
 * percentage. All are ints starting at Int32.MinValue, with plain accessors.
 */
#region Namespaces

using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;

#endregion

namespace CymeZa.Common.Ministry.QueryObject.Gifted
{
    /// <summary>
    /// Defines a GiftedJobCategoryQO object.
    /// </summary>
    [Serializable]
    public class GiftedJobCategoryQO : FTQueryObject
    {
        public GiftedJobCategoryQO()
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

        /// <summary>
        /// No range check; any int is kept as given, so a value like 250 is not rejected here.
        /// Compare with Int32.MinValue to tell whether it was set.
        /// </summary>
        int _categoryPercentage = Int32.MinValue;

        /// <summary>
        /// CategoryPercentage
        /// </summary>
        public int CategoryPercentage
        {
            get { return _categoryPercentage; }
            set { _categoryPercentage = value; }
        }
        
        #endregion
    }
}
