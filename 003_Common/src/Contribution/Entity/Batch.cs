/*
 * Holds one contribution batch and a typed list of batches that can total their amounts. A batch
 * stores its type and its status in three forms each: an enum, a nullable int ID and a display
 * name. The setters look up the other two forms in BatchTypeList or BatchStatusList, so that all
 * three stay in step. The enum properties are excluded from XML, so serialized data carries only
 * the IDs and names, and setting an ID again rebuilds the enum. BatchCollection adds only Batch
 * objects and reads its items back as Batch.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using Foundation.Common.Entity;
using CymeZa.Common.Contribution.Enum;

namespace CymeZa.Common.Contribution.Entity
{
    /// <summary>
    /// Represents a Contribution Batch
    /// </summary>
    [Serializable]
    public class Batch : FTEntity
    {
        #region Private_Members
        
            /// <summary>
            /// Numeric and date fields start at int.MinValue, double.MinValue or
            /// NullUtil.DateTimeNull until they are set. This lets callers tell an unset value
            /// apart from a real zero or date.
            /// </summary>
            private int _batchID = int.MinValue;
            private string _batchName = null;
            private DateTime _batchDate = NullUtil.DateTimeNull;
            private double _batchAmount = double.MinValue;
            
            /// <summary>
            /// The ID is nullable, so a batch can have no type ID. The BatchType and BatchTypeID
            /// setters keep this field, _batchType and _batchTypeName in step.
            /// </summary>
            private int? _batchTypeID;
            private BatchType _batchType = BatchType.Null;
            // This is used when getting all Batches to hold the string name of the type.
            private string _batchTypeName = string.Empty; 
            
            /// <summary>
            /// The NotApplicable default is written directly and does not go through the
            /// BatchStatus setter. So _batchStatusID stays null and _batchStatusName stays empty
            /// until BatchStatusID or BatchStatusName is read, or until a status setter runs.
            /// </summary>
            private BatchStatus _batchStatus = BatchStatus.NotApplicable;
            private int? _batchStatusID;
            private string _batchStatusName = string.Empty;
            
            
            // Collections
            private ContributionReceiptCollection _contributionReceipts = null;
            
            private int _contributionReceiptCount = int.MinValue;
            private DateTime _receivedDate = NullUtil.DateTimeNull;

        #endregion
		
        
        #region Constructors (1)
        
            public Batch() {}
        
        #endregion

        #region Public_Properties

            public int BatchID
            {
                get { return _batchID; }
                set { _batchID = value; }
            }

            /// <summary>
            /// Optional field for listing the number of Gifts
            /// in this Batch.
            /// </summary>
            public int ContributionReceiptCount
            {
                get { return _contributionReceiptCount; }
                set { _contributionReceiptCount = value; }
            }

            public string BatchName
            {
                get { return _batchName; }
                set { _batchName = value; }
            }

            /// <summary>
            /// The TransactionDate of the Batch.
            /// Typically used as the DepositDate.
            /// </summary>
            public DateTime BatchDate
            {
                get { return _batchDate; }
                set { _batchDate = value; }
            }

            /// <summary>
            /// The date the batch was received.  This is often used
            /// when the batch was received on one date, but effective
            /// as of another date.
            /// </summary>
            public DateTime ReceivedDate
            {
                get { return _receivedDate; }
                set { _receivedDate = value; }
            }

            /// <summary>
            /// The amount of the whole batch.
            /// </summary>
            public double BatchAmount
            {
                get { return _batchAmount; }
                set { _batchAmount = value; }
            }

            /// <summary>
            /// XmlSerializer skips the receipt collection, so after an XML round trip this property
            /// is null.
            /// </summary>
            [XmlIgnoreAttribute]
            public ContributionReceiptCollection ContributionReceipts
            {
                get { return _contributionReceipts; }
                set { _contributionReceipts = value; }
            }

            public int? ActivityInstanceID { get; set; }

        #region BatchType

            /// <summary>
            /// Excluded from XML. BatchTypeID carries the type instead, and its setter restores
            /// this enum when the object is deserialized.
            /// </summary>
            [XmlIgnoreAttribute]
            public BatchType BatchType
            {
                get { return _batchType; }
                set 
                  { 
                    // Setting the enum also overwrites the ID and name, using the BatchTypeList
                    // entry for the enum's integer value. int.Parse throws if that entry's Value
                    // is not a whole number.
                    _batchType = value;
                    DataItem dataItem = BatchTypeList.GetDataItem( (int)value );
                    _batchTypeID = int.Parse(dataItem.Value);
                    _batchTypeName = dataItem.Text;
                  }
            }

            public int? BatchTypeID
            {
                get { return _batchTypeID; }
                set 
                { 
                  // The raw ID is stored first. When it has a value, the BatchType setter then
                  // replaces it with the ID parsed from the matching list entry and also sets the
                  // name. A null ID is stored on its own and leaves the enum and name unchanged.
                  _batchTypeID = value;

                  if ( value.HasValue )
                  {
                    BatchType = BatchTypeList.GetEnumByID( (int)value );
                  }
                  
                }
            }

            public string BatchTypeName
            {
                get { return _batchTypeName; }
                set { _batchTypeName = value; }
            }
        #endregion
        
        #region BatchStatus

            /// <summary>
            /// The status of the batch in the deposit process.
            /// </summary>
            [XmlIgnoreAttribute]
            public BatchStatus BatchStatus
            {
                get { return _batchStatus; }
                set 
                  { 
                    // Works like BatchType: the status ID and name are refreshed from the
                    // BatchStatusList entry for the new enum value.
                    _batchStatus = value;
                    DataItem dataItem = BatchStatusList.GetDataItem( (int)value );
                    _batchStatusID = int.Parse(dataItem.Value);
                    _batchStatusName = dataItem.Text;
                  }
            }

            public int? BatchStatusID
            {
                get 
                { 
                    // We will never allow a Batch to have and invalid Status, so  
                    // we need to default it to NotApplicable.
                    if ( !_batchStatusID.HasValue )
                    {
                        // Reading this property has side effects. A null ID is set to 0, and then
                        // the BatchStatus setter overwrites it with the ID parsed from the
                        // NotApplicable entry. The value returned is therefore that entry's ID,
                        // which need not be 0.
                        _batchStatusID = 0;
                        BatchStatus = BatchStatus.NotApplicable;
                    }

                    return _batchStatusID; 
                }
                set 
                {
                  // A null ID is stored as it is, and the getter later replaces it with the
                  // NotApplicable ID.
                  _batchStatusID = value;

                  if ( value.HasValue )
                  {
                    BatchStatus = BatchStatusList.GetEnumByID( (int)value );
                  }
                }
            }

            public string BatchStatusName
            {
                get 
                { 
                    // Setting this property in the DAL to avoid this DataItem List lookup.
                    if ( string.IsNullOrEmpty(_batchStatusName) )
                    {
                        // Looks up the name for the current enum once and caches it. Setting an
                        // empty name through the setter triggers this lookup again on the next
                        // read.
                        DataItem dataItem = BatchStatusList.GetDataItem( (int)BatchStatus );
                        _batchStatusName = dataItem.Text;
                    }

                    return _batchStatusName; 
                }
                set { _batchStatusName = value; }
            }

        #endregion
        
        #endregion
    }


    /// <summary>
    /// Represents a collection of Batchs.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Batch))]
    public class BatchCollection : FTCollection
    {
        public BatchCollection() {}

        #region Add methods

        /// <summary>
        /// Only Batch objects are added. Anything else, including null, is not added, and the
        /// method returns int.MinValue instead of the base Add result.
        /// </summary>
        public override int Add(object obj)
        {
            if(obj is Batch)
            {
                return Add((Batch)obj);
            }
            return int.MinValue;
        }

        public int Add(Batch batch)
        {
            return base.Add(batch);    
        }
        #endregion

        // Calculations
        public double CalculateBatchSum()
        {
          // An empty collection returns 0. A batch whose amount was never set still holds
          // double.MinValue, and that value goes into MathUtil.Add like any other amount.
          double sum = 0;
          foreach ( Batch batch in Items )
          {
            sum = MathUtil.Add( sum, batch.BatchAmount );
          }
          return sum;
        }

        public Batch this[int index]
        {
            get
            {
                // The cast assumes every stored item is a Batch. The setter below accepts only
                // Batch values.
                return (Batch)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
