/*
 * Typed collection of IndividualRelationship. Add(object) filters by type, and FindByID looks
 * entries up by relationship ID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Church.Entity;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    [XmlInclude(typeof(IndividualRelationship))]
    public class IndividualRelationshipCollection :
        FTCollection
    {
        #region Constructors

        public IndividualRelationshipCollection()
        {
        }


        /// <summary>
        /// Returns Int32.MinValue without adding anything when obj is not an
        /// IndividualRelationship. The cast routes valid objects to the typed Add overload.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is IndividualRelationship)
            {
                return this.Add((IndividualRelationship)obj);
            }
            else
                return Int32.MinValue;
        }

        public int Add(IndividualRelationship individualRelationship)
        {
            return base.Add(individualRelationship);
        }

        /// <summary>
        /// Walks the items in order and returns the first one with the given
        /// IndividualRelationshipID, or null when none matches.
        /// </summary>
        public IndividualRelationship FindByID(int ID)
        {
            IndividualRelationship individualRelationship = null;
            foreach (IndividualRelationship ir in this.Items)
            {
                if (ir.IndividualRelationshipID == ID)
                {
                    individualRelationship = ir;
                    break;
                }
            }
            return individualRelationship;

        }
        #endregion

        /// <summary>
        /// Gets or sets the relationship at the given index.
        /// </summary>
        public IndividualRelationship this[int index]
        {
            get
            {
                return (IndividualRelationship)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }
}
