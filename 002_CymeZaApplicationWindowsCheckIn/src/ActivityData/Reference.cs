namespace CymeZa.Application.Windows.CheckIn.ActivityData {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchGlobalActivityCompletedEventHandler(object sender, FetchGlobalActivityCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchCurrentActiveCheckinsForGlobalActivityCompletedEventHandler(object sender, FetchCurrentActiveCheckinsForGlobalActivityCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchCurrentActiveCheckinsForActivityCompletedEventHandler(object sender, FetchCurrentActiveCheckinsForActivityCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void UpdateCheckinsForIndividualsCompletedEventHandler(object sender, UpdateCheckinsForIndividualsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchCheckInMachineIdCompletedEventHandler(object sender, FetchCheckInMachineIdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchRegistrationInstanceCompletedEventHandler(object sender, FetchRegistrationInstanceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchNextTagCodesCompletedEventHandler(object sender, FetchNextTagCodesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchNextVisitorTagCodesCompletedEventHandler(object sender, FetchNextVisitorTagCodesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchCheckinForIndividualsCompletedEventHandler(object sender, FetchCheckinForIndividualsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchActiveCheckinCompletedEventHandler(object sender, FetchActiveCheckinCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchActiveDetailCheckinStatusCompletedEventHandler(object sender, FetchActiveDetailCheckinStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void InsertIndividualPrefCompletedEventHandler(object sender, InsertIndividualPrefCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchActivityForCheckinCodeCompletedEventHandler(object sender, FetchActivityForCheckinCodeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void FetchTagLogoCompletedEventHandler(object sender, FetchTagLogoCompletedEventArgs e);
}

#pragma warning restore 1591

namespace CymeZa.Application.Windows.CheckIn.ChurchData {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void DecodeChurchCompletedEventHandler(object sender, DecodeChurchCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void EncodeChurchCompletedEventHandler(object sender, EncodeChurchCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void FetchChurchCompletedEventHandler(object sender, FetchChurchCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void FetchChurchByCodeCompletedEventHandler(object sender, FetchChurchByCodeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void FetchSecurityTypeCompletedEventHandler(object sender, FetchSecurityTypeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://kiosk-services.example/datawebservice/checkinservice/churchdataservice")]
    public enum EntityState {

        /// <remarks/>
        Added,

        /// <remarks/>
        Deleted,

        /// <remarks/>
        Modified,

        /// <remarks/>
        UnChanged,

        /// <remarks/>
        Destroy,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://kiosk-services.example/datawebservice/checkinservice/churchdataservice")]
    public enum EntityOrigin {

        /// <remarks/>
        RestAPI,

        /// <remarks/>
        DataExchange,

        /// <remarks/>
        Website,
    }
}
