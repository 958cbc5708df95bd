/*
 * Links one GiftedIndividual, by GftIndividualID, to an attribute in a category, together with a
 * rank. There are no checks here, so any int, negative included, is accepted for each value.
 * GiftedIndividualAttributeCollection looks items up by GftAttributeID and groups them by
 * GftCategoryID.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.Gifted
{
    [Serializable()]
    public class GiftedIndividualAttribute : FTEntity
    {

        #region Private Variables

        private int _gftIndividualID = NullUtil.Int;
        private int _gftCategoryID = NullUtil.Int;
        private int _gftAttributeID = NullUtil.Int;
        private int _rank = NullUtil.Int;

        #endregion

        #region Constructors

        public GiftedIndividualAttribute()
        {
        }
        #endregion

        #region Public Properties

        public int GftIndividualID
        {
            get { return _gftIndividualID; }
            set { _gftIndividualID = value; }
        }

        public int GftCategoryID
        {
            get { return _gftCategoryID; }
            set { _gftCategoryID = value; }
        }

        public int GftAttributeID
        {
            get { return _gftAttributeID; }
            set { _gftAttributeID = value; }
        }

        public int Rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        #endregion

    }
}
