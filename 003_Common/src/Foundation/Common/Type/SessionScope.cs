namespace Foundation.Common.Type
{
    /// <summary>
    /// The SessionScope enumeration
    /// </summary>
    public enum SessionScope
    {
        /// <summary>
        /// Page scope
        /// </summary>
        Page = 1,

        /// <summary>
        /// Process scope
        /// </summary>
        Process = 2,

        /// <summary>
        /// Location scope
        /// </summary>
        Location = 3
    }
}
