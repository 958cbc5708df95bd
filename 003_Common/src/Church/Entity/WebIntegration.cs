/*
 * Holds web integration settings: a contact phone, a website URL, a webmaster email, two flags
 * that default to false, and collections of confirmation message and integration module
 * configurations. Both collections are created when the object is constructed, so a fresh instance
 * exposes empty collections. Their setters can still replace them with null.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class WebIntegration : FTEntity
    {
        #region Constructors

        public WebIntegration()
        {
        }

        #endregion

        #region Attributes

        /// <summary>
        /// The field _webIntegrationId backs the property WebIntegrationID, which
        /// WebIntegrationCollection.FindByID matches against; renaming the property means changing
        /// that lookup too.
        /// </summary>
        private int _webIntegrationId = Int32.MinValue;
        private string _phone;
        private string _websiteURL;
        private string _webmasterEmail;
        private bool _useCustomStyle = false;
        private bool _isEmailRequired = false;
        /// <summary>
        /// Created in the field initializer rather than lazily like Program's collections, so
        /// replacing it with null through the setter leaves it null.
        /// </summary>
        private ConfirmationMessageConfigCollection _confirmationMessageConfigCollection = 
            new ConfirmationMessageConfigCollection();
        private IntegrationModuleConfigCollection _integrationModuleConfigCollection = 
            new IntegrationModuleConfigCollection();

        #endregion

        #region Properties

        public int WebIntegrationID
        {
            get { return _webIntegrationId; }
            set { _webIntegrationId = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string WebsiteUrl
        {
            get { return _websiteURL; }
            set { _websiteURL = value; }
        }

        public string WebmasterEmail
        {
            get { return _webmasterEmail; }
            set { _webmasterEmail = value; }
        }

        public bool UseCustomStyle
        {
            get { return _useCustomStyle; }
            set { _useCustomStyle = value; }
        }

        public bool IsEmailRequired
        {
            get { return _isEmailRequired; }
            set { _isEmailRequired = value; }
        }

        public ConfirmationMessageConfigCollection ConfirmationMessageConfigCollection
        {
            get { return _confirmationMessageConfigCollection; }
            set { _confirmationMessageConfigCollection = value; }
        }

        public IntegrationModuleConfigCollection IntegrationModuleConfigCollection
        {
            get { return _integrationModuleConfigCollection; }
            set { _integrationModuleConfigCollection = value; }
        }

        #endregion
    }
}
