/*
 * Keeps IndividualType objects on top of FTCollection, with a type-checked Add, a lookup by
 * IndividualTypeID and a typed indexer. XmlInclude makes IndividualType known to XmlSerializer for
 * the collection's members.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(IndividualType))]
    public class IndividualTypeCollection : FTCollection
	{
        #region Constructor
        public IndividualTypeCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Anything that is not an IndividualType, null included, is turned away with a return
        /// value of int.MinValue.
        /// </summary>
        public override int Add(Object obj)
		{
			if(obj is IndividualType)
				return this.Add((IndividualType)obj);
			else
				return int.MinValue;
		}

        public int Add(IndividualType individualType)
		{
			return base.Add(individualType);
		}        
		#endregion

        #region Methods
        
        /// <summary>
        /// Scans in insertion order and returns the first type whose IndividualTypeID equals ID, or
        /// null if there is none.
        /// </summary>
        public IndividualType FindByID(int  ID)
        {
            IndividualType RetObj = null;
            foreach (IndividualType o in this.Items)
            {
                if (o.IndividualTypeID == ID)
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
        /// Gives typed element access. Reading an element of a different type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public new IndividualType this[int index]
        {
            get
            {
                return (IndividualType)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion
    }
}
