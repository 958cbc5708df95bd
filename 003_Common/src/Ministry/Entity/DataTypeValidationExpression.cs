/*
 * Adds a data type id to ValidationExpression so an expression can be tied to a data type. A
 * collection keeps these expressions and can be searched by that id.
 */
using CymeZa.Common.FTSystem.Entity;
using CymeZa.Common.Util;
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class DataTypeValidationExpression : ValidationExpression
    {
        private int _dataTypeId = int.MinValue;

        public DataTypeValidationExpression() : base() { }

        public int DataTypeId
        {
            get { return _dataTypeId; }
            set { _dataTypeId = value; }
        }
    }

    [Serializable]
    public class DataTypeValidationExpressionCollection : FTCollection
    {
        public DataTypeValidationExpressionCollection() { }

        /// <summary>
        /// Only a typed Add is declared here; Add(object) is not overridden in this class.
        /// </summary>
        public int Add(DataTypeValidationExpression dataTypeValidationExpression)
        {
            return base.Add(dataTypeValidationExpression);
        }

        /// <summary>
        /// This matches DataTypeId, which several expressions can share, so only the first one in
        /// Items order is returned. Null is returned when none match.
        /// </summary>
        public DataTypeValidationExpression FindByID(int ID)
        {
            DataTypeValidationExpression dataTypeValidationExpression = null;
            foreach (DataTypeValidationExpression c in Items)
            {
                if (c.DataTypeId == ID)
                {
                    dataTypeValidationExpression = c;
                    break;
                }
            }

            return dataTypeValidationExpression;
        }

        public new DataTypeValidationExpression this[int index]
        {
            get
            {
                return (DataTypeValidationExpression)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
    }
}
