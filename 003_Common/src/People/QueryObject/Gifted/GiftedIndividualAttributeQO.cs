/*
 * Serializable property bag of four integer criteria, each starting at Int32.MinValue as its
 * unassigned marker. GiftedIndividualQO holds one of these as nested criteria.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Gifted
{
    [System.Serializable]
    public class GiftedIndividualAttributeQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _gftIndividualID = System.Int32.MinValue;
        int _gftCategoryID = System.Int32.MinValue;
        int _gftAttributeID = System.Int32.MinValue;
        /// <summary>
        /// Rank also starts at Int32.MinValue, so an assigned rank of 0 stays distinguishable from
        /// one never set.
        /// </summary>
        int _rank = System.Int32.MinValue;

        public GiftedIndividualAttributeQO() {}

        public int GftIndividualID
        {
            get{ return _gftIndividualID; }
            set{ _gftIndividualID = value; }
        }

        public int GftCategoryID
        {
            get{ return _gftCategoryID; }
            set{ _gftCategoryID = value; }
        }

        public int GftAttributeID
        {
            get{ return _gftAttributeID; }
            set{ _gftAttributeID = value; }
        }

        public int Rank
        {
            get{ return _rank; }
            set{ _rank = value; }
        }
    }
}
