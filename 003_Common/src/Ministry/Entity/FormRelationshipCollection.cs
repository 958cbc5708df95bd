/*
 * Stores FormRelationship objects on top of FTCollection, with a type-checked Add, a lookup by the
 * first form's id, and a typed indexer. XmlInclude lets XmlSerializer handle FormRelationship
 * members.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(FormRelationship))]
    public class FormRelationshipCollection : FTCollection
    {
        #region Constructor
        public FormRelationshipCollection()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Routes FormRelationship instances to the typed Add. Any other object or null is not
        /// added, and int.MinValue is returned.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is FormRelationship)
                return this.Add((FormRelationship)obj);
            else
                return int.MinValue;
        }

        public int Add(FormRelationship formRelationship)
        {
            return base.Add(formRelationship);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Matches only Form1ID; a relationship where the id appears as Form2ID is not found. The
        /// first match in insertion order is returned, or null if there is none.
        /// </summary>
        public FormRelationship FindByID(int ID)
        {
            FormRelationship RetObj = null;
            foreach (FormRelationship o in this.Items)
            {
                if (o.Form1ID == ID)
                {
                    RetObj = o;
                    break;
                }
            }

            return RetObj;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gives FormRelationship-typed element access. The getter throws InvalidCastException if
        /// the stored object is not a FormRelationship.
        /// </summary>
        public new FormRelationship this[int index]
        {
            get
            {
                return (FormRelationship)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion
    }
}
