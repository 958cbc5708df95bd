/*
 * Holds a confirmation message config ID and type ID over FTQueryObject, both starting at
 * Int32.MinValue.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
    public class ConfirmationMessageConfigQO : FTQueryObject
    {
        #region Private Fields
        private int _confirmationMessageConfigId = Int32.MinValue;
        private int _confirmationMessageTypeId = Int32.MinValue;
        #endregion

        #region Public Constructor
        public ConfirmationMessageConfigQO() { }

        /// <summary>
        /// Sets the config ID and the inherited ChurchID and leaves the type ID at Int32.MinValue;
        /// for example, (7, 3) gives ConfirmationMessageConfigId 7, ChurchID 3 and
        /// ConfirmationMessageTypeId Int32.MinValue.
        /// </summary>
        public ConfirmationMessageConfigQO(int ID, int churchID)
        {
            ConfirmationMessageConfigId = ID;
            ChurchID = churchID;
        }
        #endregion

        #region Public Properties
        public int ConfirmationMessageConfigId
        {
            get { return _confirmationMessageConfigId; }
            set { _confirmationMessageConfigId = value; }
        }

        public int ConfirmationMessageTypeId
        {
            get { return _confirmationMessageTypeId; }
            set { _confirmationMessageTypeId = value; }
        }
        #endregion
    }
}
