/*
 * Serializable entity pairing a control type ID with its name. Both start unset, as int.MinValue
 * and null.
 */
using System;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Search
{
	[Serializable]
	public class ControlType: FTEntity
	{
        private int _controlTypeID = int.MinValue;
        private string _controlTypeName = null;

		public ControlType(){}
		
        public int ControlTypeID
        {
            get{return _controlTypeID;}
            set{_controlTypeID = value;}
        }

        public string ControlTypeName
        {
            get{return _controlTypeName;}
            set{_controlTypeName = value;}
        }
	}
}
