/*
 * Stores IntegerItem questions on top of FTCollection, with a type-checked Add, a lookup by the
 * inherited QuestionTextID, and a typed indexer. XmlInclude lets XmlSerializer handle IntegerItem
 * members.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;


namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(IntegerItem))]
    public class IntegerItemCollection : FTCollection
	{
        #region Constructor
        public IntegerItemCollection()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Passes IntegerItem objects to the typed overload. Any other object or null is not added,
        /// and the call returns int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is IntegerItem)
                return this.Add((IntegerItem)obj);
            else
                return int.MinValue;
        }
        
        public int Add(IntegerItem integerItem)
        {
            return base.Add(integerItem);
        }

        /// <summary>
        /// Matches QuestionTextID from the QuestionText base class and returns the first hit, or
        /// null.
        /// </summary>
        public IntegerItem FindByID(int ID)
        {
            IntegerItem RetObj = null;
            foreach (IntegerItem o in this.Items)
            {
                if (o.QuestionTextID == ID)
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
        /// Returns IntegerItem elements directly. The cast throws InvalidCastException if a
        /// different type is stored at that index.
        /// </summary>
        public new IntegerItem this[int index]
        {
            get
            {
                return (IntegerItem)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion
    }
}
