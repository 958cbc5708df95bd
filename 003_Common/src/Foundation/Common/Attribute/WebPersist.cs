/*
 * Declares property attributes that tag a value with where it is persisted: a cookie, a named
 * process and key, view state, session, application session or a hidden form field. The base
 * WebPersist fixes the WebPersistenceType at construction and carries two flags: UseParentValue,
 * false by default, and AllowChildUse, true by default. Each subclass passes its own type and
 * offers constructor overloads for the flags it accepts. Because the flags have public setters,
 * they can also be given as named attribute arguments. The cookie variant adds an encoding flag
 * and an expiration date derived from a CookieExpiration choice.
 */
using System;
using Foundation.Common.Enum;

namespace Foundation.Common.Attribute
{
    /// <summary>
    /// All WebPersist objects include a WebPersistenceType and Cascasde information.
    /// </summary>
    [Serializable()]
    [AttributeUsage(AttributeTargets.Property)]
    public class WebPersist : System.Attribute
    {
        /// <summary>
        /// Read-only, so the persistence kind can only be set through a constructor, and each
        /// subclass pins its own.
        /// </summary>
        public WebPersistenceType WebPersistType
        {
            get { return _webPersistenceType; }
        }

        public bool UseParentValue
        {
            get { return _useParentValue; }
            set { _useParentValue = value; }
        }

        public bool AllowChildUse
        {
            get { return _allowChildUse; }
            set { _allowChildUse = value; }
        }
        /// <summary>
        /// These defaults hold whenever a constructor leaves the flags unset; for example,
        /// WebPersistSession() ends with UseParentValue false and AllowChildUse true.
        /// </summary>
        private bool _useParentValue = false;
        private bool _allowChildUse = true;
        private WebPersistenceType _webPersistenceType;
        public WebPersist(WebPersistenceType webPersistenceType)
        {
            _webPersistenceType = webPersistenceType;
        }

        public WebPersist(WebPersistenceType webPersistenceType, bool useParentValue)
            : this(webPersistenceType)
        {
            _useParentValue = useParentValue;
        }

        /// <summary>
        /// Chains to the one-argument constructor for the type, then overwrites both flags, so
        /// every overload sets the type the same way.
        /// </summary>
        public WebPersist(WebPersistenceType webPersistenceType, bool useParentValue, bool allowChildUse)
            : this(webPersistenceType)
        {
            _useParentValue = useParentValue;
            _allowChildUse = allowChildUse;
        }
    }

    /// <summary>
    /// Cookie WebPersistance providesd property bag serialization to Cookies.
    /// </summary>
    [Serializable()]
    [AttributeUsage(AttributeTargets.Property)]
    public class WebPersistCookie : WebPersist
    {
        /// <summary>
        /// Computed once in the constructor from the CookieExpiration choice, and changed
        /// afterwards only through the setter.
        /// </summary>
        private DateTime _expirationDate;
        public DateTime ExpirationDate
        {
            get { return _expirationDate; }
            set { _expirationDate = value; }
        }

        public bool EncodeValue
        {
            get { return _encodeValue; }
            set { _encodeValue = value; }
        }

        /// <summary>
        /// ctor with encoding enabled
        /// </summary>
        /// <param name="expiration"></param>
        public WebPersistCookie(CookieExpiration expiration) : this(expiration, true){}

        // members
        private bool _encodeValue = true;

        /// <summary>
        /// ctor with encoding selection
        /// </summary>
        /// <param name="expiration"></param>
        /// <param name="encodeValue"></param>
        public WebPersistCookie(CookieExpiration expiration, bool encodeValue)
            : base(WebPersistenceType.Cookie)
        {
            // The one-argument constructor passes true here, so cookie values are encoded unless
            // false is passed explicitly.
            EncodeValue = encodeValue;

            // Dates are measured from DateTime.Now in local time when the attribute instance is
            // constructed. Attribute instances are created each time they are retrieved through
            // reflection, so each retrieval gets a fresh date.
            switch (expiration)
            {
                case CookieExpiration.OneYear:
                    // A fixed 365-day span, not a calendar year: an attribute built at noon
                    // expires at noon 365 days later, even across a leap day.
                    _expirationDate = System.DateTime.Now.Add(new TimeSpan(365, 0, 0, 0));
                    break;
                case CookieExpiration.NinetyDays:
                    _expirationDate = System.DateTime.Now.Add(new TimeSpan(90, 0, 0, 0));
                    break;
                case CookieExpiration.ThirtyDays:
                    _expirationDate = System.DateTime.Now.Add(new TimeSpan(30, 0, 0, 0));
                    break;
                case CookieExpiration.SevenDays:
                    _expirationDate = System.DateTime.Now.Add(new TimeSpan(7, 0, 0, 0));
                    break;
                case CookieExpiration.OneDay:
                    _expirationDate = System.DateTime.Now.Add(new TimeSpan(1, 0, 0, 0));
                    break;
                case CookieExpiration.SessionCookie:
                    // SessionCookie yields DateTime.MinValue rather than a future date.
                    _expirationDate = DateTime.MinValue;
                    break;
                default:
                    // Any other CookieExpiration value, including an undefined integer cast to the
                    // enum, falls back to the same MinValue as SessionCookie.
                    _expirationDate = DateTime.MinValue;
                    break;
            }
        }
    }


    /// <summary>
    /// Browser session methododlogy of serialization
    /// </summary>
    [Serializable()]
    [AttributeUsage(AttributeTargets.Property)]
    public class WebPersistProcess : WebPersist
    {
        private String _processName;

        public String ProcessName
        {
            get { return _processName; }
            set { _processName = value; }
        }

        private String _keyName;

        public String KeyName
        {
            get { return _keyName; }
            set { _keyName = value; }
        }

        /// <summary>
        /// Both a process name and a key name are required; this overload leaves UseParentValue at
        /// false.
        /// </summary>
        public WebPersistProcess(String processName, String keyName)
            : base(WebPersistenceType.Process)
        {
            _processName = processName;
            _keyName = keyName;
        }

        /// <summary>
        /// No overload takes allowChildUse, so AllowChildUse stays true unless it is set by name.
        /// </summary>
        public WebPersistProcess(String processName, String keyName, bool useParentValue)
            : base(WebPersistenceType.Process, useParentValue)
        {
            _processName = processName;
            _keyName = keyName;
        }
    }


    /// <summary>
    /// WebPersistViewState utilized the ASP.NET ViewState collection for serialization
    /// </summary>
    [Serializable()]
    [AttributeUsage(AttributeTargets.Property)]
    public class WebPersistViewState : WebPersist
    {
        public WebPersistViewState() : base(WebPersistenceType.ViewState)
        {
        }

        public WebPersistViewState(bool useParentValue) : base(WebPersistenceType.ViewState, useParentValue)
        {
        }

        /// <summary>
        /// The optional flags map straight onto the matching base constructors, as in the session
        /// and hidden-field variants.
        /// </summary>
        public WebPersistViewState(bool useParentValue, bool allowChildUse)
            : base(WebPersistenceType.ViewState, useParentValue, allowChildUse)
        {
        }
    }


    /// <summary>
    /// WebPersistSession used the ASP.NET session encapsulation for appliation state serialization
    /// </summary>
    [Serializable()]
    [AttributeUsage(AttributeTargets.Property)]
    public class WebPersistSession : WebPersist
    {
        public WebPersistSession() : base(WebPersistenceType.Session)
        {
        }

        public WebPersistSession(bool useParentValue) : base(WebPersistenceType.Session, useParentValue)
        {
        }

        public WebPersistSession(bool useParentValue, bool allowChildUse)
            : base(WebPersistenceType.Session, useParentValue, allowChildUse)
        {
        }
    }

    /// <summary>
    /// WebPersistApplicationSession - stores value object in the application cache across sessions
    /// </summary>
    [Serializable()]
    [AttributeUsage(AttributeTargets.Property)]
    public class WebPersistApplicationSession : WebPersist
    {
        /// <summary>
        /// Only a parameterless constructor exists, so both flags keep their defaults unless set as
        /// named arguments.
        /// </summary>
        public WebPersistApplicationSession() : base(WebPersistenceType.ApplicationSession)
        {
        }
    }

    /// <summary>
    /// WebPersistHiddenFormField utilized the ASP.NET as a client-side form parameter collection for serialization
    /// </summary>
    [Serializable()]
    [AttributeUsage(AttributeTargets.Property)]
    public class WebPersistHiddenFormField : WebPersist
    {
        public WebPersistHiddenFormField() : base(WebPersistenceType.HiddenFormField)
        { }

        public WebPersistHiddenFormField(bool useParentValue)
            : base(WebPersistenceType.HiddenFormField, useParentValue)
        {
        }

        public WebPersistHiddenFormField(bool useParentValue, bool allowChildUse)
            : base(WebPersistenceType.HiddenFormField, useParentValue, allowChildUse)
          {
          }
      }
}
