/*
 * Wraps FTCollection as a typed collection of IndividualAssignment items. It adds linear lookups
 * and a typed indexer.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    [XmlInclude(typeof(IndividualAssignment))]
    public class IndividualAssignmentCollection : FTCollection
    {
        public IndividualAssignmentCollection()
        {
        }

        #region Methods

        /// <summary>
        /// A value that is not an IndividualAssignment is not added, and Int32.MinValue is returned
        /// instead of an index; nothing is thrown. Subtypes, such as the form-item-option
        /// assignment, are accepted.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is IndividualAssignment) return Add((IndividualAssignment) obj);
            return Int32.MinValue;
        }

        public int Add(IndividualAssignment individualAssignment)
        {
            return base.Add(individualAssignment);
        }

		
        /// <summary>
        /// The lookup scans linearly on IndividualPrefID and returns the first match, or null. If
        /// IDs are duplicated, later items are never found.
        /// </summary>
        public IndividualAssignment FindByID(int ID)
        {
            IndividualAssignment _entity = null;
            foreach (IndividualAssignment individualAssignment in this.Items)
            {
                if(individualAssignment.IndividualPrefID == ID)
                {
                    _entity = individualAssignment;
                    break;
                }
            }
            return _entity;
        }

        /// <summary>
        /// Only items that are FormItemOptionIndividualAssignment instances are considered; plain
        /// assignments are skipped. The first one whose FormItemOptionID equals ID is returned, or
        /// null if there is none.
        /// </summary>
        public CymeZa.Common.Ministry.Entity.FormItemOptionIndividualAssignment FindByFormItemOptionID(int ID)
        {
            CymeZa.Common.Ministry.Entity.FormItemOptionIndividualAssignment _entity = null;
            foreach (IndividualAssignment individualAssignment in this.Items)
            {
                if (individualAssignment is CymeZa.Common.Ministry.Entity.FormItemOptionIndividualAssignment)
                {
                    CymeZa.Common.Ministry.Entity.FormItemOptionIndividualAssignment _individualAssignment = (CymeZa.Common.Ministry.Entity.FormItemOptionIndividualAssignment)individualAssignment;
                    if (_individualAssignment.FormItemOptionID == ID)
                    {
                        _entity = _individualAssignment;
                        break;
                    }
                }
            }
            return _entity;
        }


        #endregion

        #region Indexer
        /// <summary>
        /// This hides the base indexer and casts the result. The setter stores into base with no
        /// type check in this class.
        /// </summary>
        public new IndividualAssignment this[int index]
        {
            get	{ return (IndividualAssignment)base[index]; }
            set	{ base[index] = value; }
        }
        #endregion
    }
}
