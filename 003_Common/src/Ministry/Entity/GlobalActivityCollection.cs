/*
 * Keeps GlobalActivity objects on top of FTCollection. Add accepts only that type, FindByID
 * searches by GlobalActivityID, and the indexer returns typed items. XmlInclude registers
 * GlobalActivity with XmlSerializer for the collection's elements.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
    [XmlInclude(typeof(GlobalActivity))]
	public class GlobalActivityCollection : FTCollection
	{
        #region Constructor
        public GlobalActivityCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Non-GlobalActivity input, null included, is not added, and the call returns int.MinValue
        /// in place of a position.
        /// </summary>
        public override int Add(Object obj)
		{
			if(obj is GlobalActivity)
				return this.Add((GlobalActivity)obj);
			else
				return int.MinValue;
		}

        public int Add(GlobalActivity globalActivity)
		{
			return base.Add(globalActivity);
		}		
		#endregion

        #region Methods
        
        /// <summary>
        /// Linear scan that returns the first activity whose GlobalActivityID equals ID, or null.
        /// An ID of int.MinValue would match any activity whose id was never set.
        /// </summary>
        public GlobalActivity FindByID(int  ID)
        {
            GlobalActivity RetObj = null;
            foreach (GlobalActivity o in this.Items)
            {
                if (o.GlobalActivityID == ID)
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
        /// Hides the base indexer to return GlobalActivity directly. The cast in the getter throws
        /// InvalidCastException if a different type is stored at that index.
        /// </summary>
        public new GlobalActivity this[int index]
        {
            get
            {
                return (GlobalActivity)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion
    }
}
