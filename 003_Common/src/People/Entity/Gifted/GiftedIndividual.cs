/*
 * Holds one person's record under a program (GftProgramID): who conducted the assessment, when it
 * took place, and the attribute rankings recorded for it. The attribute collection is created by
 * its getter on first read, so reading GiftedIndividualAttributes always yields a usable
 * collection. GftIndividualID is the key that GiftedIndividualCollection.FindByID searches on.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.Gifted
{
    [Serializable()]
    public class GiftedIndividual : FTEntity
    {

        #region Private Variables

        /// <summary>
        /// No initializer: this field stays null until the getter or setter fills it.
        /// </summary>
        private GiftedIndividualAttributeCollection _giftedIndividualAttributes;
        private int _gftIndividualID   = NullUtil.Int; 
        private int _individualID      = NullUtil.Int; 
        private int _gftProgramID      = NullUtil.Int; 
        private int _conductedByIndividualID = NullUtil.Int; 
        private DateTime _assessmentDate = NullUtil.DateTimeNull;
 
        #endregion

        #region Constructors

        public GiftedIndividual()
        {
        }
        #endregion

        #region Public Properties

        public int GftIndividualID
        {
            get { return _gftIndividualID; }
            set { _gftIndividualID = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public int GftProgramID
        {
            get { return _gftProgramID; }
            set { _gftProgramID = value; }
        }

        public int ConductedByIndividualID
        {
            get { return _conductedByIndividualID; }
            set { _conductedByIndividualID = value; }
        }

        public DateTime AssessmentDate
        {
            get { return _assessmentDate; }
            set { _assessmentDate = value; }
        }
        
        public GiftedIndividualAttributeCollection GiftedIndividualAttributes
        {
            get 
            {
                // A null assigned through the setter does not survive a read; the next get
                // replaces it with a new empty collection.
                if (_giftedIndividualAttributes == null)
                {
                    _giftedIndividualAttributes = new GiftedIndividualAttributeCollection();
                }
                return _giftedIndividualAttributes; 
            }
            set { _giftedIndividualAttributes = value; }
        }

        #endregion

    }
}
