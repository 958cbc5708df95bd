/*
 * Typed collection of IndividualRelationshipAttribute. Add(object) rejects any other type, and
 * lookup by ID is a first-match linear scan.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Church.Entity;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    [XmlInclude(typeof(IndividualRelationshipAttribute))]
    public class IndividualRelationshipAttributeCollection :
        FTCollection
    {
        #region Constructors

        public IndividualRelationshipAttributeCollection()
        {
        }


        /// <summary>
        /// Returns Int32.MinValue instead of adding when obj is any other type. The cast on the
        /// next line selects the typed overload, so the call does not recurse.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is IndividualRelationshipAttribute)
            {
                return this.Add((IndividualRelationshipAttribute)obj);
            }
            else
                return Int32.MinValue;
        }

        public int Add(IndividualRelationshipAttribute individualRelationshipAttribute)
        {
            return base.Add(individualRelationshipAttribute);
        }

        /// <summary>
        /// Matches on the inherited RelationshipAttributeID, not on IndividualRelationshipID. It
        /// returns the first match, or null when there is none.
        /// </summary>
        public IndividualRelationshipAttribute FindByID(int ID)
        {
            IndividualRelationshipAttribute individualRelationshipAttribute = null;
            foreach (IndividualRelationshipAttribute ira in this.Items)
            {
                if (ira.RelationshipAttributeID == ID)
                {
                    individualRelationshipAttribute = ira;
                    break;
                }
            }
            return individualRelationshipAttribute;

        }
        #endregion

        /// <summary>
        /// Gets or sets the attribute at the given index.
        /// </summary>
        public IndividualRelationshipAttribute this[int index]
        {
            get
            {
                return (IndividualRelationshipAttribute)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }
}
