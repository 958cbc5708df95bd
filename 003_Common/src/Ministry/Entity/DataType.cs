/*
 * Names a data type by id and keeps data types in a collection that accepts only DataType objects
 * and looks one up by DataTypeID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;


namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class DataType : FTEntity
    {
        private int _dataTypeID = int.MinValue;
        private string _dataTypeName = null;

        public DataType(){}

        public int DataTypeID
        {
            get { return _dataTypeID; }
            set { _dataTypeID = value; }
        }

        public string DataTypeName
        {
            get { return _dataTypeName; }
            set { _dataTypeName = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(DataType))]
    public class DataTypeCollection : FTCollection
    {
        public DataTypeCollection(){}

        /// <summary>
        /// A non-DataType argument is not stored and yields int.MinValue.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is DataType)
            {
                return Add((DataType) obj);
            }
            else return int.MinValue;
        }

        public int Add(DataType dataType)
        {
            return base.Add(dataType);
        }

        /// <summary>
        /// Linear scan that returns the first DataType with the given id, or null if none is found.
        /// </summary>
        public DataType FindByID(int ID)
        {
            DataType dataType = null;
            foreach (DataType c in Items)
            {
                if (c.DataTypeID == ID)
                {
                    dataType = c;
                    break;
                }
            }

            return dataType;
        }

        /// <summary>
        /// The getter casts the base item to DataType.
        /// </summary>
        public new DataType this[int index]
        {
            get { return (DataType) base[index];}
            set { base[index] = value;}
        }
    }
}
