/*
 * Holds IndividualTypeGroup objects on top of FTCollection. Add accepts only that type, FindByID
 * searches by IndividualTypeGroupID, and the indexer is typed. XmlInclude registers
 * IndividualTypeGroup for XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(IndividualTypeGroup))]
    public class IndividualTypeGroupCollection : FTCollection
	{
        #region Constructor
        public IndividualTypeGroupCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Other objects and null are not added, and int.MinValue is returned instead of a
        /// position.
        /// </summary>
        public override int Add(Object obj)
		{
			if(obj is IndividualTypeGroup)
				return this.Add((IndividualTypeGroup)obj);
			else
				return int.MinValue;
		}

        public int Add(IndividualTypeGroup individualTypeGroup)
		{
			return base.Add(individualTypeGroup);
		}        
		#endregion

        #region Methods
        
        /// <summary>
        /// Returns the first group whose IndividualTypeGroupID equals ID, or null when nothing
        /// matches or the collection is empty.
        /// </summary>
        public IndividualTypeGroup FindByID(int  ID)
        {
            IndividualTypeGroup RetObj = null;
            foreach (IndividualTypeGroup o in this.Items)
            {
                if (o.IndividualTypeGroupID == ID)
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
        /// Typed indexer over the base. The getter throws InvalidCastException if the stored
        /// element is not an IndividualTypeGroup.
        /// </summary>
        public new IndividualTypeGroup this[int index]
        {
            get
            {
                return (IndividualTypeGroup)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion
    }
}
