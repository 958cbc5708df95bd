/*
 * Holds a breakout group tied to an activity, with a name, description and tag code, plus a
 * collection that stores groups and finds one by group id.
 */
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class BreakoutGroup : FTEntity
    {
        private int _individualGroupID = int.MinValue;
        private string _individualGroupName = null;
        private int _activityID = int.MinValue;
        private string _description = null;
        private string _tagCode = null;

        public BreakoutGroup()
        {
            
        }

        public int IndividualGroupID
        {
            get { return _individualGroupID; }
            set { _individualGroupID = value; }
        }

        public string IndividualGroupName
        {
            get { return _individualGroupName; }
            set { _individualGroupName = value; }
        }

        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string TagCode
        {
            get { return _tagCode; }
            set { _tagCode = value; }
        }
    }

    /// <summary>
    /// Unlike the other collections in these files, this one has no XmlInclude attribute and
    /// declares no typed indexer, so items read by index come back as the base indexer's type.
    /// </summary>
    [Serializable]
    public class BreakoutGroupCollection : FTCollection
    {
        public BreakoutGroupCollection()
        {
            
        }

        /// <summary>
        /// Non-BreakoutGroup objects are refused with int.MinValue.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is BreakoutGroup)
            {
                return Add((BreakoutGroup) obj);
            }
            return int.MinValue;
        }

        public int Add(BreakoutGroup breakoutGroup)
        {
            return base.Add(breakoutGroup);
        }

        /// <summary>
        /// This matches IndividualGroupID, not ActivityID. The first match in Items order is
        /// returned, or null.
        /// </summary>
        public BreakoutGroup FindByID(int id)
        {
            BreakoutGroup breakoutGroup = null;
            foreach (BreakoutGroup c in Items)
            {
                if (c.IndividualGroupID == id)
                {
                    breakoutGroup = c;
                    break;
                }
            }

            return breakoutGroup;
        }


    }
}
