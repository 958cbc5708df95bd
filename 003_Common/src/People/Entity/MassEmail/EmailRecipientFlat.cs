/*
 * Flattened row describing one mass-email recipient entry: an item ID and type, a name and
 * address, the household and individual it points to, total and exclusion figures, and the status
 * and recipient group it falls under. PopulateEmailRecipientFlat builds an instance from the
 * current row of a data reader. It maps each ITEM_ column to a property through ConvertUtil and
 * also sets ChurchID on the FTEntity base. EmailRecipientGroupID ties the row to an
 * EmailRecipientGroup, and EmailRecipientFlatCollection looks rows up by ID.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.MassEmail
{
	[Serializable()] 
	public class EmailRecipientFlat : FTEntity
	{

        #region Private Variables

        private int _id								= NullUtil.Int;
		private int _typeID							= NullUtil.Int;
		private string _name						= NullUtil.String();
		private string _address						= NullUtil.String();
		private int _householdID					= NullUtil.Int;
		private int _individualID					= NullUtil.Int;
		private int _total							= NullUtil.Int;
        private int _exclusions = NullUtil.Int;
		private int _emailRecipientGroupID			= NullUtil.Int;
        private int _emailRecipientStatusID = NullUtil.Int;

        #endregion

        #region Constructors

        public EmailRecipientFlat()
        {
        }

        #endregion

        #region Public Properties

        public int EmailRecipientGroupID
        {
            get { return _emailRecipientGroupID; }
            set { _emailRecipientGroupID = value; }
        }

        public int EmailRecipientStatusID
        {
            get { return _emailRecipientStatusID; }
            set { _emailRecipientStatusID = value; }
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public int TypeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public int HouseholdID
        {
            get { return _householdID; }
            set { _householdID = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }	

        public int Total
        {
            get { return _total; }
            set { _total = value; }
        }

        public int Exclusions
        {
            get { return _exclusions; }
            set { _exclusions = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads only the reader's current row and does not advance it, so the caller calls Read
        /// first and loops over the rows. All eleven column names below must exist in the result
        /// set, or the reader's indexer fails.
        /// </summary>
        public static EmailRecipientFlat PopulateEmailRecipientFlat(System.Data.IDataReader dr)
        {
            EmailRecipientFlat emailRecipientFlat = new EmailRecipientFlat();

            emailRecipientFlat.ID                       = ConvertUtil.ConvertToInt32(dr["ITEM_ID"]);
            emailRecipientFlat.TypeID                   = ConvertUtil.ConvertToInt32(dr["ITEM_TYPE_ID"]);
            // ChurchID is inherited from FTEntity, so each row also sets a base-class field.
            emailRecipientFlat.ChurchID                 = ConvertUtil.ConvertToInt32(dr["ITEM_CHURCH_ID"]);
            emailRecipientFlat.Address                  = ConvertUtil.ConvertToString(dr["ITEM_ADDRESS"]);
            emailRecipientFlat.Name                     = ConvertUtil.ConvertToString(dr["ITEM_NAME"]);
            emailRecipientFlat.HouseholdID              = ConvertUtil.ConvertToInt32(dr["ITEM_HOUSEHOLD_ID"]);
            emailRecipientFlat.IndividualID             = ConvertUtil.ConvertToInt32(dr["ITEM_INDIVIDUAL_ID"]);
            emailRecipientFlat.Total                    = ConvertUtil.ConvertToInt32(dr["ITEM_TOTAL"]);
            emailRecipientFlat.Exclusions               = ConvertUtil.ConvertToInt32(dr["ITEM_EXCLUSIONS"]);
            // ITEM_STATUS feeds EmailRecipientStatusID; here, as with ITEM_ID and ITEM_TYPE_ID,
            // the column and property names differ, so a renamed column must be changed in this
            // mapping.
            emailRecipientFlat.EmailRecipientStatusID   = ConvertUtil.ConvertToInt32(dr["ITEM_STATUS"]);
            emailRecipientFlat.EmailRecipientGroupID    = ConvertUtil.ConvertToInt32(dr["ITEM_GROUP_ID"]);

            return emailRecipientFlat;
        }

        #endregion

    }

}
