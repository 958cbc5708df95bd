/*
 * Describes a category within a gifted program: its IDs, name, percentage and sort order, the
 * attributes it contains, and per-category counts and weights for job and individual attributes.
 * Its Attributes collection is created on first read, so that getter never returns null. Like
 * Attribute, it reports its table mapping through both an instance TableSchema and a static
 * GetTableSchema.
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
    public class Category : FTEntity
    {
        #region Attributes

        private int _gftCategoryID = Int32.MinValue;
        /// <summary>
        /// Links the category to its owning Program by GftProgramID, the same value
        /// ProgramCollection.FindByID looks up.
        /// </summary>
        private int _gftProgramID = Int32.MinValue;
        private string _categoryName = null;
        private int _categoryPercentage = Int32.MinValue;
        private int _sort = Int32.MinValue;
        /// <summary>
        /// Left null until the Attributes getter first runs or a caller assigns it.
        /// </summary>
        private AttributeCollection _attributes = null;
        /// <summary>
        /// The job and individual totals, minimums and weights are stored as given and not checked
        /// against one another. All of them default to Int32.MinValue.
        /// </summary>
        private int _totalJobAttributes = Int32.MinValue;
        private int _minJobAttributes = Int32.MinValue;
        private int _jobAttributeWeight = Int32.MinValue;
        private int _totalIndividualAttributes = Int32.MinValue;
        private int _minIndividualAttributes = Int32.MinValue;
        private int _individualAttributeWeight = Int32.MinValue;

        #endregion

        #region Constructors

        public Category()
        {
        }

        #endregion

        #region Properties

        public int GftCategoryID
        {
            get { return _gftCategoryID; }
            set { _gftCategoryID = value; }
        }

        public int GftProgramID
        {
            get { return _gftProgramID; }
            set { _gftProgramID = value; }
        }

        public string CategoryName
        {
            get { return _categoryName; }
            set { _categoryName = value; }
        }

        public int CategoryPercentage
        {
            get { return _categoryPercentage; }
            set { _categoryPercentage = value; }
        }

        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        public int TotalJobAttributes
        {
            get { return _totalJobAttributes; }
            set { _totalJobAttributes = value; }
        }

        public int MinJobAttributes
        {
            get { return _minJobAttributes; }
            set { _minJobAttributes = value; }
        }

        public int JobAttributeWeight
        {
            get { return _jobAttributeWeight; }
            set { _jobAttributeWeight = value; }
        }

        public int TotalIndividualAttributes
        {
            get { return _totalIndividualAttributes; }
            set { _totalIndividualAttributes = value; }
        }

        public int MinIndividualAttributes
        {
            get { return _minIndividualAttributes; }
            set { _minIndividualAttributes = value; }
        }

        public int IndividualAttributeWeight
        {
            get { return _individualAttributeWeight; }
            set { _individualAttributeWeight = value; }
        }

        public AttributeCollection Attributes
        {
            get
            {
                // On the first read after construction, or after the setter assigns null, this
                // stores a new empty collection. Later reads return that same instance, so items
                // added through it stay on the category.
                if (_attributes == null)
                {
                    _attributes = new AttributeCollection();
                }

                return _attributes;
            }
            set { _attributes = value; }
        }

        public override TableSchema TableSchema
        {
            get { return GetTableSchema(); }
        }

        #endregion

        #region TableSchema

        /// <summary>
        /// Follows the same pattern as Attribute.GetTableSchema, with key GFT_CATEGORY_ID on table
        /// GFT_CATEGORY in database ChmChurch; a new object is built on every call.
        /// </summary>
        public static TableSchema GetTableSchema()
        {
            TableSchema tableSchema = new TableSchema();
            tableSchema.PrimaryKeyColumnNames = new string[] {"GFT_CATEGORY_ID"};
            tableSchema.TableName = "GFT_CATEGORY";
            tableSchema.DatabaseName = "ChmChurch";

            return tableSchema;
        }

        #endregion
    }
}
