using System;

namespace Foundation.Common.Enum
{
    /// <summary>
    /// Values are explicit and start at 1, so 0 is not a named member. Serialized data carries the
    /// number, so renumbering an existing member changes what stored values mean.
    /// </summary>
    [Serializable]
    public enum ComparisonOperator
    {
        EqualTo = 1,
        GreaterThan = 2,

        LessThan = 3,

        GreaterThanOrEqualTo = 4,

        LessThanOrEqualTo = 5,

        NotEqualTo = 6,

        Between = 7,

        IsNotNull = 8,

        IsNull = 9,

        BeginsWith = 10,

        EndsWith = 11,

        Contains = 12,

        /// <summary>
        /// None is 13, not 0, so an unassigned ComparisonOperator (0) does not equal None.
        /// </summary>
        None = 13,

        DoesNotContain = 14,

        Custom = 15
    }

    /// <summary>
    /// The EncryptionValueType enumeration.
    /// </summary>
    [Serializable]
    public enum EncryptionValueType
    {
        FTUserPassword = 1,
        HCode = 2,
        ICode = 3,
        MedicalModule = 4,
        ReferenceImage = 5,
        FormIndividual = 6,
        OnlinePayment = 7,
        UniqueID = 8,
        DataExchange = 9,
        URLParms = 10
    }

    /// <summary>
    /// The Entity Origins Enum.
    /// </summary>
    [Serializable]
    public enum EntityOrigin
    {
        RestAPI = 1,
        DataExchange = 2,
        Website = 3
    }

    /// <summary>
    /// Enumeration for Maintenance types.
    /// </summary>
    [Serializable]
    public enum MaintenanceType
    {
        Email = 1,
    }

    /// <summary>
    /// These values are implicit: HTML is 0, JSON 1, and so on in order. Inserting or reordering
    /// members shifts the numbers.
    /// </summary>
    public enum ResponseFormat
    {
        HTML,
        JSON,
        XHR,
        XML,
        PDF,
        XLS
    }

    /// <summary>
    /// Neither member is 0, so default(RunMode) is neither Normal nor FullLogging.
    /// </summary>
    [Serializable]
    public enum RunMode
    {
        /// <summary>
        /// Normal first time through. Does not log anything.
        /// </summary>
        Normal = 1,

        /// <summary>
        /// End user requested a full detail log of this view plus the log info head.
        /// </summary>
        FullLogging = 2
    }

    /// <summary>
    /// WebPersistenceType is an enumeration of the possible types of Web State persistence.
    /// </summary>
    public enum WebPersistenceType
    {
        /// <summary>
        /// ViewState - objects loaded via the ViewStateManager.
        /// </summary>
        ViewState = 1,

        /// <summary>
        /// Session - objects loaded via the SessionStateManager.
        /// </summary>
        Session = 2,

        /// <summary>
        /// Process - objects loaded via the ProcessStateManager.
        /// </summary>
        Process = 3,

        /// <summary>
        /// HiddenFormField - objects loaded via the FormFieldStateManager.
        /// </summary>
        HiddenFormField = 4,

        /// <summary>
        /// Objects loaded via the CookieStateManager.
        /// </summary>
        Cookie = 5,

        /// <summary>
        /// Objects loaded via the ApplicationStateManager.
        /// </summary>
        ApplicationSession = 6
    }
}
