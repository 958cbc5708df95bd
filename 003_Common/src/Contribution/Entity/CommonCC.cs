/*
 * Holds one CommonCC record tied to an individual, with a number, a holder name, three address
 * lines, city, state, postal code, country, phone, several dates and two code fields. It also
 * defines a typed collection of these records. The entity has no logic of its own: each property
 * only reads or writes its field. CommonCCCollection adds only CommonCC objects and can find one
 * by CcID with a linear scan.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class CommonCC : FTEntity
    {
        #region Private fields

            /// <summary>
            /// IDs and the type start at int.MinValue, and dates start at NullUtil.DateTimeNull,
            /// until they are set. Code that checks these values can tell a new object from one
            /// that has been filled in.
            /// </summary>
            private int _ccID = int.MinValue;
            private int _individualID = int.MinValue;
            private int _ccType = int.MinValue;
            /// <summary>
            /// Unlike the other strings, the type name starts empty rather than null, so it can be
            /// read before it is set without a null check.
            /// </summary>
            private string _ccTypeName = string.Empty;
            private string _ccNo = null;
            private DateTime _ccDate = NullUtil.DateTimeNull;
            private string _ccName = null;
            private string _ccAdd1 = null;
            private string _ccAdd2 = null;
            private string _ccCity = null;
            private string _ccState = null;
            private string _ccPostalCode = null;
            private string _ccPhone = null;
            private DateTime _lastRegistration = NullUtil.DateTimeNull;
            private string _ccAdd3 = null;
            private string _ccCountry = null;
            private string _cvcCode = null;
            private string _issueNumber = null;
            private DateTime _ccStartDate = NullUtil.DateTimeNull;

        #endregion

        #region Constructors

        public CommonCC()
        {
        }
        #endregion

        #region Properties

        public int CcID
        {
            get { return _ccID; }
            set { _ccID = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        /// <summary>
        /// CcType is a plain int. Nothing in this class ties it to CcTypeName, so a caller that
        /// changes one must set the other itself.
        /// </summary>
        public int CcType
        {
            get { return _ccType; }
            set { _ccType = value; }
        }

        public string CcTypeName
        {
            get { return _ccTypeName; }
            set { _ccTypeName = value; }
        }

        public string CcNo
        {
            get { return _ccNo; }
            set { _ccNo = value; }
        }

        public DateTime CcDate
        {
            get { return _ccDate; }
            set { _ccDate = value; }
        }

        public string CcName
        {
            get { return _ccName; }
            set { _ccName = value; }
        }

        public string CcAdd1
        {
            get { return _ccAdd1; }
            set { _ccAdd1 = value; }
        }

        public string CcAdd2
        {
            get { return _ccAdd2; }
            set { _ccAdd2 = value; }
        }

        public string CcCity
        {
            get { return _ccCity; }
            set { _ccCity = value; }
        }

        public string CcState
        {
            get { return _ccState; }
            set { _ccState = value; }
        }

        public string CcPostalCode
        {
            get { return _ccPostalCode; }
            set { _ccPostalCode = value; }
        }

        public string CcPhone
        {
            get { return _ccPhone; }
            set { _ccPhone = value; }
        }

        public DateTime LastRegistration
        {
            get { return _lastRegistration; }
            set { _lastRegistration = value; }
        }

        public string CcAdd3
        {
            get { return _ccAdd3; }
            set { _ccAdd3 = value; }
        }

        public string CcCountry
        {
            get { return _ccCountry; }
            set { _ccCountry = value; }
        }

        public string CvcCode
        {
            get { return _cvcCode; }
            set { _cvcCode = value; }
        }
        
        public string IssueNumber
        {
            get { return _issueNumber; }
            set { _issueNumber = value; }
        }

        public DateTime CCStartDate
        {
            get { return _ccStartDate; }
            set { _ccStartDate = value; }
        }
       
        #endregion
    }


    /// <summary>
    /// Represents a collection of CommonCCs.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(CommonCC))]
    public class CommonCCCollection : FTCollection
    {
        public CommonCCCollection()
        {
        }

        #region Add methods

        /// <summary>
        /// Arguments that are not CommonCC, null included, are not added, and the method returns
        /// int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is CommonCC)
            {
                return Add((CommonCC)obj);
            }
            return int.MinValue;
        }

        public int Add(CommonCC commonCC)
        {
            return base.Add(commonCC);
        }

        #endregion


        /// <summary>
        /// Scans Items from the start and returns the first entry whose CcID equals ID, or null
        /// when nothing matches. With duplicate IDs, later entries are never returned. Searching
        /// for int.MinValue matches entries whose CcID was never set.
        /// </summary>
        public CommonCC FindByID(int ID)
        {
            CommonCC item = null;
            
            foreach (CommonCC commoncc in Items)
            {
                if (commoncc.CcID == ID)
                {
                    item = commoncc;
                    break;

                }
            }

            return item;
        }

        

        public CommonCC this[int index]
        {
            get
            {
                // The cast assumes the collection holds only CommonCC items. The setter enforces
                // this for writes made through the indexer.
                return (CommonCC)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
