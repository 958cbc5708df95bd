using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Fellowship = CymeZa.Common;
using CymeZa.Common.FTSystem.Entity;
using Foundation.Common.Attribute;

namespace CymeZa.Common.Church.Entity {
	/// <summary>
	/// The Church - class containing basic information for a church.
	/// </summary>
	[Serializable]
    public class Church : Fellowship.Entity.FTEntity {
		// Members
		private string _churchName;
		private byte[] _logo;
		private string _churchCode;
		private bool _enabled;
		private bool _multipleChurch;
		/// <summary>
		/// Int32.MinValue marks an ID that was never set, since an int cannot be null.
		/// </summary>
		private int _organizationID = System.Int32.MinValue;
		private int _ftSystemID = Int32.MinValue;
		private int _timeZoneID = Int32.MinValue;
		private string _hpChurchNews;
        private bool _isLive;
        /// <summary>
        /// Null when no go-live date is known.
        /// </summary>
        private DateTime? _goLiveDate;
        private int _supportID = Int32.MinValue;
        private TimeZoneInfo _serverTimeZoneInfo;
        /// <summary>
        /// Both zones must be set before GetCurrentLocalTime is called.
        /// </summary>
        private TimeZoneInfo _localTimeZoneInfo;
        private string _culture;
        private string _defaultCountry;
        private string _defaultCurrency;
        private int _churchTypeID = Int32.MinValue;

        /// <summary>
        /// Contact us e-mail for church homepage
        /// </summary>
        public String ContactUsEmail { get; set; }

        /// <summary>
        /// Starts null, so Modules must be assigned before HasWebLink or CanVerifyAddresses is
        /// read.
        /// </summary>
        private ModuleCollection _moduleCollection = null;
        private WebIntegration _webIntegration = null;
		
		// Constructors

		/// <summary>
		/// Default constructor for class
		/// </summary>
		public Church() : base() {}
		
		// Properties
        /// <summary>
        /// List of modules for church
        /// </summary>
        public ModuleCollection Modules {
            get { return this._moduleCollection; }
            set { this._moduleCollection = value; }
        }

        /// <summary>
        /// Web integration settings for church
        /// </summary>
        public WebIntegration WebIntegration {
            get { return this._webIntegration; }
            set { this._webIntegration = value; }
        }

		/// <summary>
        /// Name of the church
        /// </summary>
		public String ChurchName {
			get { return this._churchName; }
			set { this._churchName = value; }
		}
		/// <summary>
		/// Logo
		/// </summary>
		public byte[] Logo {
			get { return _logo; }
			set { _logo = value; }
		}
		/// <summary>
		/// Code for the church
		/// </summary>
		public string ChurchCode {
			get{return _churchCode;}
			set{_churchCode = value;}
		}
		/// <summary>
		/// Is church enabled
		/// </summary>
		public bool Enabled {
			get {return _enabled;}
			set{_enabled = value;}
		}
		/// <summary>
		/// Is there more than one church in the GT guid tree
		/// </summary>
		public bool MultipleChurch {
			get{return _multipleChurch;}
			set{_multipleChurch = value;}
		}

		/// <summary>
		/// Organization ID
		/// </summary>
		public int OrganizationID {
			get {return _organizationID;}
			set{_organizationID = value;}
		}
		/// <summary>
		/// FTSystemID for this installation
		/// </summary>
		public int FtSystemID {
			get {return _ftSystemID;}
			set{_ftSystemID = value;}
		}
		/// <summary>
		/// TimeZoneID of the Church
		/// </summary>
		public int TimeZoneID {
			get{return _timeZoneID;}
			set{_timeZoneID = value;}
		}
        /// <summary>
        /// Indicates if church has any site wide modules
        /// </summary>
        public bool HasWebLink {
            // True when at least one of these seven module types is in Modules; each lookup
            // dereferences Modules, which throws if it is still null.
            get {
                if (Modules.FindByID(FTSystem.Enum.ModuleType.PrivacyPolicy) != null || 
                    Modules.FindByID(FTSystem.Enum.ModuleType.TermsOfUsePolicy) != null ||
                    Modules.FindByID(FTSystem.Enum.ModuleType.Copyright) != null ||
                    Modules.FindByID(FTSystem.Enum.ModuleType.CustomFooterLink) != null ||
                    Modules.FindByID(FTSystem.Enum.ModuleType.CustomHeaderLink) != null ||
                    Modules.FindByID(FTSystem.Enum.ModuleType.LoginRecover) != null ||
                    Modules.FindByID(FTSystem.Enum.ModuleType.AboutPage) != null) {
                    return true;
                } else {
                    return false;
                }
            }
        }

        /// <summary>
        /// Indicates if church is allowed to verify addresses  with the address verification webservice
        /// </summary>
        public bool CanVerifyAddresses {
            // Dereferences Modules, so it throws if the collection was never assigned.
            get {
                if (Modules.FindByID(FTSystem.Enum.ModuleType.QASAddressVerification) != null) {
                    return true;
                } else {
                    return false;
                }
            }
        }

		/// <summary>
		/// Stores the Organization News
		/// </summary>
		public string HpChurchNews {
			get{return _hpChurchNews;}
			set{_hpChurchNews = value;}
		}

        /// <summary>
        /// Indicates whether or not IMAP is live
        /// </summary>
        public bool IsLive {
            get { return _isLive; }
            set { _isLive = value; }
        }

        /// <summary>
        /// Go Live Date
        /// </summary>
        public DateTime? GoLiveDate {
            get { return _goLiveDate; }
            set { _goLiveDate = value; }
        }

        /// <summary>
        /// Support contact user id
        /// </summary>
        public int SupportID {
			get{return _supportID;}
			set{_supportID = value;}
		}


        /// <summary>
        /// TimeZoneInfo of the Server
        /// </summary>
        [WebPersistApplicationSession]
        public TimeZoneInfo ServerTimeZoneInfo {
            get { return _serverTimeZoneInfo; }
            set { _serverTimeZoneInfo = value; }
        }

        /// <summary>
        /// TimeZoneInfo of the church
        /// </summary>
        [WebPersistApplicationSession]
        public TimeZoneInfo LocalTimeZoneInfo {
            get { return _localTimeZoneInfo; }
            set { _localTimeZoneInfo = value; }
        }

        /// <summary>
        /// name of the culture.
        /// </summary>
        [WebPersistCookie(CookieExpiration.ThirtyDays, false)]
        public string Culture {
            get { return _culture; }
            set { _culture = value; }
        }

        /// <summary>
        /// Default country.
        /// </summary>
        public string DefaultCountry {
            get { return _defaultCountry; }
            set { _defaultCountry = value; }
        }

        /// <summary>
        /// Default currency.
        /// </summary>
        public string DefaultCurrency {
            get { return _defaultCurrency; }
            set { _defaultCurrency = value; }
        }

        /// <summary>
        /// The ID of the church type.
        /// </summary>
        public int ChurchTypeID {
            get { return _churchTypeID; }
            set { _churchTypeID = value; }
        }

        /// <summary>
        /// Returns the Current time of the church.
        /// </summary>
        /// <returns></returns>
        public DateTime GetCurrentLocalTime() {
            // Treats DateTime.Now as server time and shifts it into the church's zone, using
            // ServerTimeZoneInfo and LocalTimeZoneInfo.
            return Util.TimeZone.Convert(this.ServerTimeZoneInfo, this.LocalTimeZoneInfo, DateTime.Now);
        }
	}
}
