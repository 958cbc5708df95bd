/*
 * A named email template stored as a Document and owned by a user, with a flag for sharing.
 * PopulateEmailTemplate fills the Document part through PopulateDocument, then reads the template
 * columns from the same row. Validation takes two calls in order: Validate runs the Enterprise
 * Library validators declared on TemplateName and keeps the results, and GetValidationResults then
 * copies each failure's message and tag into a view. TemplateName and EmailTemplateID also feed
 * DropDownName and DropDownValue.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Foundation.Common.Entity;
using Foundation.Common.ViewProxies;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace CymeZa.Common.People.Entity.MassEmail
{
	[Serializable()] 
	public class EmailTemplate : Document 
	{

        #region Private Variables

        /// <summary>
        /// Holds the outcome of the last Validate call; it is null until Validate has run.
        /// </summary>
        private ValidationResults _validationResults;
        private int _emailTemplateID            = NullUtil.Int;
        private int _userID                     = NullUtil.Int;
        private string _templateName            = NullUtil.String();
        private bool _isShared                  = NullUtil.Bool();

        #endregion

        #region Constructors

        public EmailTemplate()
        {
        }

		#endregion

        #region Public Properties

        public int EmailTemplateID
        {
            get { return this._emailTemplateID; }
            set
            {
                this._emailTemplateID = value;
                this.DropDownValue = value.ToString();
            }
        }

        public int UserID
        {
            get { return this._userID; }
            set { this._userID = value; }
        }

        /// <summary>
        /// The regex \S needs at least one non-whitespace character, so "   " fails even though it
        /// is not null. More than 100 characters fails the length check. Every failure carries the
        /// tag TemplateName.
        /// </summary>
        [NotNullValidator(MessageTemplate = "Template Name is required.", Tag = "TemplateName" ),
        RegexValidator(@"\S", MessageTemplate = "Template Name is required.", Tag = "TemplateName" ),
        StringLengthValidator(100, MessageTemplate = "Template Name cannot exceed 100 characters.", Tag = "TemplateName" )]
        public string TemplateName
        {
            get { return this._templateName; }
            set
            {
                this._templateName = value;
                this.DropDownName = value;
            }
        }

        public bool IsShared
        {
            get { return this._isShared; }
            set { this._isShared = value; }
        }
        #endregion

        #region Public Methods

        public static EmailTemplate PopulateEmailTemplate(IDataReader dr)
        {
            EmailTemplate emailTemplate = new EmailTemplate();
            // Document fields are read first, so for any property that both steps set, ChurchID
            // included, the template columns below are what remain.
            emailTemplate = (EmailTemplate)PopulateDocument(dr, emailTemplate);
            emailTemplate.EmailTemplateID			= ConvertUtil.ConvertToInt32(dr["EMAIL_TEMPLATE_ID"]);
            emailTemplate.ChurchID					= ConvertUtil.ConvertToInt32(dr["CHURCH_ID"]);
            emailTemplate.UserID					= ConvertUtil.ConvertToInt32(dr["USER_ID"]);
            emailTemplate.TemplateName				= ConvertUtil.ConvertToString(dr["TEMPLATE_NAME"]);
            emailTemplate.IsShared					= ConvertUtil.ConvertToBoolean(dr["IS_SHARED"]);

            return emailTemplate;
        }
    
        /// <summary>
        /// Each call replaces the previous results, so GetValidationResults reports only the latest
        /// run.
        /// </summary>
        public bool Validate()
        {
            _validationResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate(this);

            return _validationResults.IsValid;
        }

        /// <summary>
        /// Does nothing if Validate has not been called. For a name of "   ", the regex failure
        /// adds its message to ScreenMessages and TemplateName to ValidationKeys.
        /// </summary>
        public void GetValidationResults(ViewProxy view)
        {
            if (_validationResults != null)
            {
                foreach (ValidationResult validationResult in _validationResults)
                {
                    ScreenMessage screenMessage = new ScreenMessage(validationResult.Message);
                    view.ScreenMessages.Add(screenMessage);
                    view.ValidationKeys.Add(validationResult.Tag);
                }
            }
        }

        #endregion
    }

}
