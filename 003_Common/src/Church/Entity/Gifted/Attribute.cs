/*
 * Describes one attribute within a gifted category, with its own ID, the owning category ID, a
 * name and a sort value, and declares the database table it maps to. The TableSchema override and
 * the static GetTableSchema return the same description, so code can get it with or without an
 * instance.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Gifted
{
    [Serializable]
    public class Attribute : FTEntity
    {
        #region Attributes

        private int _gftAttributeID = Int32.MinValue;
        private int _gftCategoryID = Int32.MinValue;
        private string _attributeName = null;
        private int _sort = Int32.MinValue;

        #endregion

        #region Constructors

        public Attribute()
        {
        }

        #endregion

        #region Properties

        public int GftAttributeID
        {
            get { return _gftAttributeID; }
            set { _gftAttributeID = value; }
        }

        public int GftCategoryID
        {
            get { return _gftCategoryID; }
            set { _gftCategoryID = value; }
        }

        public string AttributeName
        {
            get { return _attributeName; }
            set { _attributeName = value; }
        }

        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        public override TableSchema TableSchema
        {
            get { return GetTableSchema(); }
        }

        #endregion

        #region TableSchema

        /// <summary>
        /// Builds a new TableSchema on each call, with primary key GFT_ATTRIBUTE_ID, table
        /// GFT_ATTRIBUTE and database ChmChurch. Changes made to a returned schema do not carry
        /// over to the next call.
        /// </summary>
        public static TableSchema GetTableSchema()
        {
            TableSchema tableSchema = new TableSchema();
            tableSchema.PrimaryKeyColumnNames = new string[] {"GFT_ATTRIBUTE_ID"};
            tableSchema.TableName = "GFT_ATTRIBUTE";
            tableSchema.DatabaseName = "ChmChurch";

            return tableSchema;
        }

        #endregion
    }
}
