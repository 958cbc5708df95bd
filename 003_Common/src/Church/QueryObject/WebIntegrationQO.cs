/*
 * Gathers criteria for a web integration: ID, phone, website address, webmaster email, a
 * custom-style flag, and optional nested confirmation-message, module-configuration and church
 * criteria. Each backing field from WebsiteUrl on is declared just above the property that uses
 * it. Every reference starts null.
 */
using CymeZa.Common.Enum; 

namespace CymeZa.Common.Church.QueryObject
{
	[System.Serializable]
	public class WebIntegrationQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        private int _webIntegrationID = System.Int32.MinValue;

        private string _phone = null;

        public WebIntegrationQO() { }

        #region Properties
        public int WebIntegrationID
        {
            get { return this._webIntegrationID; }
            set { this._webIntegrationID = value; }
        }

        public string Phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }

        private string _websiteUrl = null;

        public string WebsiteUrl
        {
            get { return this._websiteUrl; }
            set { this._websiteUrl = value; }
        }

        private string _webmasterEmail = null;

        public string WebmasterEmail
        {
            get { return this._webmasterEmail; }
            set { this._webmasterEmail = value; }
        }

        /// <summary>
        /// A TriBool rather than a bool, starting at TriBool.Null. It is declared without an access
        /// modifier, which C# treats as private.
        /// </summary>
        TriBool _useCustomStyle = TriBool.Null;

        public TriBool UseCustomStyle
        {
            get { return this._useCustomStyle; }
            set { this._useCustomStyle = value; }
        }

        /// <summary>
        /// The three nested query objects start null and are stored as given. Nothing here creates
        /// them on first access, so code reading their members must check for null first.
        /// </summary>
        private ConfirmationMessageConfigQO _confirmationMessageConfigQO = null;

        public ConfirmationMessageConfigQO ConfirmationMessageConfigQO
        {
            get { return this._confirmationMessageConfigQO; }
            set { this._confirmationMessageConfigQO = value; }
        }

        private IntegrationModuleConfigQO _integrationModuleConfigQO = null;

        public IntegrationModuleConfigQO IntegrationModuleConfigQO
        {
            get { return this._integrationModuleConfigQO; }
            set { this._integrationModuleConfigQO = value; }
        }

        private ChurchQO _churchQO = null;
        public ChurchQO ChurchQO
        {
            get { return this._churchQO; }
            set { this._churchQO = value; }
        }
        #endregion
    }
}
