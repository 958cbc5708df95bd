/*
 * Maps one customer record onto a single XML element for XmlSerializer, writing every data
 * property as an attribute rather than a child element. Text properties are plain strings, so
 * phone numbers, postal codes and the customer number are kept exactly as they appear in the XML.
 * The one bool, customerIsCompany, is paired with an ignored customerIsCompanySpecified flag. That
 * flag decides whether the attribute is written and records whether it was present when read.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.Contribution.Entity.PaymentProcessing.ProfitStars.ReportResponse
{
    [System.SerializableAttribute()]
    public class customer {
    
        /// <summary>
        /// String fields start null, and XmlSerializer leaves out an attribute whose value is null,
        /// so an unset property produces no attribute at all.
        /// </summary>
        private string customerNumberField;
    
        /// <summary>
        /// A bool cannot be null, so without the companion flag below, a missing attribute and an
        /// explicit false would look the same after reading.
        /// </summary>
        private bool customerIsCompanyField;
    
        /// <summary>
        /// XmlSerializer sets this to true when customerIsCompany is present in the input and
        /// checks it on output, skipping the attribute while it is false even if customerIsCompany
        /// is true.
        /// </summary>
        private bool customerIsCompanyFieldSpecified;
    
        private string companyNameField;
    
        private string firstNameField;
    
        private string lastNameField;
    
        private string emailField;
    
        private string address1Field;
    
        private string address2Field;
    
        private string cityField;
    
        private string stateRegionField;
    
        private string postalCodeField;
    
        private string countryField;
    
        private string eveningPhoneField;
    
        private string eveningExtField;
    
        private string daytimePhoneField;
    
        private string daytimeExtField;
    
        private string faxField;
    
        private string customerField1Field;
    
        private string customerField2Field;
    
        private string customerField3Field;
    
        private string otherEmailField;
    
        /// <summary>
        /// customerNumber is read from and written to an attribute of that name as a string, with
        /// no numeric parsing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
            }
        }
    
        /// <summary>
        /// Setting this alone does not emit the attribute; customerIsCompanySpecified must also be
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool customerIsCompany {
            get {
                return this.customerIsCompanyField;
            }
            set {
                this.customerIsCompanyField = value;
            }
        }
    
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML, and XmlSerializer links it to
        /// customerIsCompany by its Specified suffix.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customerIsCompanySpecified {
            get {
                return this.customerIsCompanyFieldSpecified;
            }
            set {
                this.customerIsCompanyFieldSpecified = value;
            }
        }
    
        /// <summary>
        /// companyName and the person name attributes are independent strings, and nothing here
        /// ties companyName to customerIsCompany or requires either form of name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string companyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    
        /// <summary>
        /// The address attributes are free text with no length or format check, and country is a
        /// plain string rather than a code type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateRegion {
            get {
                return this.stateRegionField;
            }
            set {
                this.stateRegionField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    
        /// <summary>
        /// Phone numbers and extensions are separate string attributes, so an extension can be
        /// written without its phone number and the other way round.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eveningPhone {
            get {
                return this.eveningPhoneField;
            }
            set {
                this.eveningPhoneField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eveningExt {
            get {
                return this.eveningExtField;
            }
            set {
                this.eveningExtField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string daytimePhone {
            get {
                return this.daytimePhoneField;
            }
            set {
                this.daytimePhoneField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string daytimeExt {
            get {
                return this.daytimeExtField;
            }
            set {
                this.daytimeExtField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
    
        /// <summary>
        /// customerField1 through customerField3 are untyped string attributes, stored and returned
        /// as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customerField1 {
            get {
                return this.customerField1Field;
            }
            set {
                this.customerField1Field = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customerField2 {
            get {
                return this.customerField2Field;
            }
            set {
                this.customerField2Field = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customerField3 {
            get {
                return this.customerField3Field;
            }
            set {
                this.customerField3Field = value;
            }
        }
    
        /// <summary>
        /// otherEmail is independent of email: both may be set, or both omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherEmail {
            get {
                return this.otherEmailField;
            }
            set {
                this.otherEmailField = value;
            }
        }
    }
}
