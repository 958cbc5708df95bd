namespace com.qas.proweb.soap
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
    public enum PromptSetType
    {
        
        /// <remarks/>
        OneLine,
        
        /// <remarks/>
        Default,
        
        /// <remarks/>
        Generic,
        
        /// <remarks/>
        Optimal,
        
        /// <remarks/>
        Alternate,
        
        /// <remarks/>
        Alternate2,
        
        /// <remarks/>
        Alternate3,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
    public enum VerifyLevelType
    {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Verified,
        
        /// <remarks/>
        InteractionRequired,
        
        /// <remarks/>
        PremisesPartial,
        
        /// <remarks/>
        StreetPartial,
        
        /// <remarks/>
        Multiple,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
    public enum EngineIntensityType
    {
        
        /// <remarks/>
        Exact,
        
        /// <remarks/>
        Close,
        
        /// <remarks/>
        Extensive,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
    public enum EngineEnumType
    {
        
        /// <remarks/>
        Singleline,
        
        /// <remarks/>
        Typedown,
        
        /// <remarks/>
        Verification,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
    public enum LineContentType
    {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Address,
        
        /// <remarks/>
        Name,
        
        /// <remarks/>
        Ancillary,
        
        /// <remarks/>
        DataPlus,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.qas.com/web-2006-09")]
    public enum LicenceWarningLevel
    {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        DataExpiring,
        
        /// <remarks/>
        LicenceExpiring,
        
        /// <remarks/>
        ClicksLow,
        
        /// <remarks/>
        Evaluation,
        
        /// <remarks/>
        NoClicks,
        
        /// <remarks/>
        DataExpired,
        
        /// <remarks/>
        EvalLicenceExpired,
        
        /// <remarks/>
        FullLicenceExpired,
        
        /// <remarks/>
        LicenceNotFound,
        
        /// <remarks/>
        DataUnreadable,
    }
}
