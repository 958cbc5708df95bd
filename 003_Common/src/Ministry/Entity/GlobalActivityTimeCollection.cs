/*
 * Holds GlobalActivityTime objects on top of FTCollection. Add accepts only that type, FindByID
 * searches by the owning activity's id, and the indexer is typed. AddGlobalActivityID writes one
 * activity id onto every time in the collection.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
    [XmlInclude(typeof(GlobalActivity))]
    public class GlobalActivityTimeCollection : FTCollection
	{
        #region Constructor
        public GlobalActivityTimeCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Non-GlobalActivityTime objects and null are not added, and int.MinValue is returned
        /// instead of an index.
        /// </summary>
        public override int Add(Object obj)
		{
            if (obj is GlobalActivityTime)
                return this.Add((GlobalActivityTime)obj);
            else
                return int.MinValue;
		}

        public int Add(GlobalActivityTime globalActivityTime)
		{
            return base.Add(globalActivityTime);
		}        
		#endregion

        #region Methods

        /// <summary>
        /// Matches GlobalActivityID, not ActivityTimeID, so it returns the first time that belongs
        /// to the given activity. When several times share that activity, only the earliest added
        /// is returned; no match returns null.
        /// </summary>
        public GlobalActivityTime FindByID(int ID)
        {
            GlobalActivityTime RetObj = null;
            foreach (GlobalActivityTime o in this.Items)
            {
                if (o.GlobalActivityID == ID)
                {
                    RetObj = o;
                    break;
                }
            }

            return RetObj;
        }

        /// <summary>
        /// Typed access over the base indexer. The getter's cast throws InvalidCastException if the
        /// element at that index is not a GlobalActivityTime.
        /// </summary>
        public new GlobalActivityTime this[int index]
        {
            get
            {
                return (GlobalActivityTime)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

        /// <summary>
        /// Overwrites GlobalActivityID on each element, whatever it held before. For example, after
        /// calling AddGlobalActivityID(42) on three times, FindByID(42) returns the first of them.
        /// The foreach casts each element to GlobalActivityTime, so an element of another type
        /// makes it throw InvalidCastException. An empty collection is left unchanged.
        /// </summary>
        public void AddGlobalActivityID(int id)
        {
            foreach( GlobalActivityTime each in this)
            {
                each.GlobalActivityID = id;
            }
        }
        

        #endregion
    }
}
