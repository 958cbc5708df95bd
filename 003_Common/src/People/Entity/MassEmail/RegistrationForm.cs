/*
 * A registration form read from a data row, with nullable start and end dates and a nullable
 * included form name. PopulateWithDataReader fills an existing instance from the reader's current
 * row and maps database nulls to C# null for those three fields.
 */
using System;
using System.Collections.Generic;
using CymeZa.Common.Entity;
using System.Data;

namespace CymeZa.Common.People.Entity.MassEmail
{
    [Serializable]
    public class RegistrationForm : FTEntity
    {
        #region Public properties
        public int ID { get; set; }

        public string Name { get; set; }

        public int TypeID { get; set; }

        public string IncludedFormName { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// PopulateWithDataReader does not set this list, so it stays null unless a caller assigns
        /// one.
        /// </summary>
        public List<string> SubForms { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Takes an IDataReader that's at a given record and passes correct values to this instance's
        /// public properties
        /// </summary>
        /// <param name="dr">IDataReader object that's at the point to populate this RegistrationForm instance</param>
        public void PopulateWithDataReader(IDataReader dr)
        {
            // Form_ID and Form_Type_ID get no DBNull check, so a null in either column makes
            // Convert.ToInt32 throw.
            this.ID = Convert.ToInt32(dr["Form_ID"]);
            this.Name = dr["Form_Name"].ToString();
            this.TypeID = Convert.ToInt32(dr["Form_Type_ID"]);

            // DBNull becomes a null DateTime?, which keeps a missing date apart from a real one;
            // End_Date and IncludedFormName follow the same pattern.
            if (dr["Start_Date"] == System.DBNull.Value)
            {
                this.StartDate = null;
            }
            else
            {
                this.StartDate = Convert.ToDateTime(dr["Start_Date"]);
            }

            if (dr["End_Date"] == System.DBNull.Value)
            {
                this.EndDate = null;
            }
            else
            {
                this.EndDate = Convert.ToDateTime(dr["End_Date"]);
            }

            if(dr["IncludedFormName"] != System.DBNull.Value)
                this.IncludedFormName = dr["IncludedFormName"].ToString();
            else
            {
                this.IncludedFormName = null;
            }
        }
        #endregion
    }
}
