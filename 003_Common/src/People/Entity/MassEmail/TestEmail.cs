/*
 * An Email with one extra string, ToAddress, which starts null; the base constructor sets up
 * everything else.
 */
using System;

namespace CymeZa.Common.People.Entity.MassEmail
{
    /// <summary>
    /// Class for storing test email information
    /// </summary>
    [Serializable]
    public class TestEmail : Email
    {
        #region Private variables

        private string _toAddress = null;
        #endregion

        #region Constructors
        public TestEmail()
            : base()
        {
        }
        #endregion

        #region Public properties

        public string ToAddress
        {
            get { return this._toAddress; }
            set { this._toAddress = value; }
        }
        #endregion
    }
}
