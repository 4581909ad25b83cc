namespace Cybele.Thinfinity.Settings.VirtualUI
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Enumeration for the Server Connection's sections
    /// </summary>
    public enum ServerSection
    {
        /// <summary>
        /// Enum identificadora do sec general
        /// </summary>
        SRVSEC_GENERAL,
        /// <summary>
        /// Enum identificadora do sec rds
        /// </summary>
        SRVSEC_RDS,
        /// <summary>
        /// Enum identificadora do sec applications
        /// </summary>
        SRVSEC_APPLICATIONS,
        /// <summary>
        /// Enum identificadora do sec licences
        /// </summary>
        SRVSEC_LICENSES
    }

    /// <summary>
    /// Enumeration for listing the profiles
    /// </summary>
    public enum ProfileKind
    {
        /// <summary>
        /// Application profiles
        /// </summary>
        PROFILE_APP,
        /// <summary>
        /// WebLink profiles
        /// </summary>
        PROFILE_WEBLINK
    }

    /// <summary>
    /// Enumeration for care handling of Server Protocol  Connection Kind
    /// </summary>
    public enum Protocol
    {
        /// <summary>
        /// HTTP Protocol
        /// </summary>
        PROTO_HTTP,
        /// <summary>
        /// HTTPS Protocol
        /// </summary>
        PROTO_HTTPS
    }
}
