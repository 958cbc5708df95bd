/*
 * Holds one CommonCheck record for an individual, with routing and account numbers, bank name,
 * holder name, three address lines, city, state, postal code, country and phone, plus a last
 * registration date. It also defines a typed collection of these records. Each property only reads
 * or writes its own field, with no checks. CommonCheckCollection adds only CommonCheck objects and
 * finds one by CheckID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class CommonCheck : FTEntity
    {

        #region Private fields

            /// <summary>
            /// The IDs start at int.MinValue until they are set, so a CheckID of int.MinValue marks
            /// a record that has not been given one.
            /// </summary>
            private int _checkID = int.MinValue;
            private int _individualID = int.MinValue;
            /// <summary>
            /// All the string fields start as null, not empty, so readers must check for null
            /// before using them.
            /// </summary>
            private string _checkRoutingNumber = null;
            private string _checkAccountNumber = null;
            private string _checkName = null;
            private string _checkAdd1 = null;
            private string _checkAdd2 = null;
            private string _checkCity = null;
            private string _checkState = null;
            private string _checkPostalCode = null;
            private string _checkPhone = null;
            /// <summary>
            /// The date starts at NullUtil.DateTimeNull until it is set.
            /// </summary>
            private DateTime _lastRegistration = NullUtil.DateTimeNull;
            private string _checkBankName = null;
            private string _checkAdd3 = null;
            private string _checkCountry = null;

        #endregion

        #region Constructors

        public CommonCheck()
        {
        }
        #endregion

        #region Properties

        public int CheckID
        {
            get { return _checkID; }
            set { _checkID = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public string CheckRoutingNumber
        {
            get { return _checkRoutingNumber; }
            set { _checkRoutingNumber = value; }
        }

        public string CheckAccountNumber
        {
            get { return _checkAccountNumber; }
            set { _checkAccountNumber = value; }
        }

        public string CheckName
        {
            get { return _checkName; }
            set { _checkName = value; }
        }

        public string CheckAdd1
        {
            get { return _checkAdd1; }
            set { _checkAdd1 = value; }
        }

        public string CheckAdd2
        {
            get { return _checkAdd2; }
            set { _checkAdd2 = value; }
        }

        public string CheckCity
        {
            get { return _checkCity; }
            set { _checkCity = value; }
        }

        public string CheckState
        {
            get { return _checkState; }
            set { _checkState = value; }
        }

        public string CheckPostalCode
        {
            get { return _checkPostalCode; }
            set { _checkPostalCode = value; }
        }

        public string CheckPhone
        {
            get { return _checkPhone; }
            set { _checkPhone = value; }
        }

        public DateTime LastRegistration
        {
            get { return _lastRegistration; }
            set { _lastRegistration = value; }
        }

        public string CheckBankName
        {
            get { return _checkBankName; }
            set { _checkBankName = value; }
        }

        public string CheckAdd3
        {
            get { return _checkAdd3; }
            set { _checkAdd3 = value; }
        }

        public string CheckCountry
        {
            get { return _checkCountry; }
            set { _checkCountry = value; }
        }

        #endregion
    }


    /// <summary>
    /// Represents a collection of CommonChecks.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(CommonCheck))]
    public class CommonCheckCollection : FTCollection
    {
        public CommonCheckCollection()
        {
        }

        #region Add methods

        /// <summary>
        /// Anything that is not a CommonCheck, including null, is left out, and the method returns
        /// int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is CommonCheck)
            {
                return Add((CommonCheck)obj);
            }
            return int.MinValue;
        }

        public int Add(CommonCheck commoncheck)
        {
            return base.Add(commoncheck);
        }

        #endregion

        /// <summary>
        /// Find an item in a collection by its ID.
        /// </summary>
        /// <param name="ID">ID being used to find a item from the CommonCheck collection.</param>
        public CommonCheck FindByID(int ID)
        {
            // Walks Items in order and stops at the first CheckID match. It returns null for an
            // empty collection or when no entry matches, and never returns a later duplicate.
            CommonCheck item = null;

            foreach (CommonCheck commoncheck in Items)
            {
                if (commoncheck.CheckID == ID)
                {
                    item = commoncheck;
                    break;
                }
            }

            return item;
        }

        public CommonCheck this[int index]
        {
            get
            {
                // The cast assumes each stored item is a CommonCheck.
                return (CommonCheck)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
