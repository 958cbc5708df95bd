/*
 * Holds an option table's integer ID and name. The ID starts at int.MinValue and the name starts
 * null until a caller sets them.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class OptionTable : CymeZa.Common.Entity.FTEntity
    {
        private int _optionTableID                                 = int.MinValue;
        private string _optionTableName                            = null;
		
		public OptionTable() 
        {
        }

        public int OptionTableID
        {
            get { return _optionTableID; }
            set  { _optionTableID = value; }
        }

        public string OptionTableName
		{
            get { return _optionTableName; }
            set  { _optionTableName = value; }
        }

    }
}
