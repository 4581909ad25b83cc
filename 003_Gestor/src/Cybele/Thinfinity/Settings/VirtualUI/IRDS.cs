namespace Cybele.Thinfinity.Settings.VirtualUI
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface de RDS
    /// </summary>
    [Guid("103B86C8-E012-4AC7-A366-D3845BBB8D5E")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRDS
    {
        /// <summary>
        /// Gets or sets the user name used for RDS authentication.
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password used for RDS authentication.
        /// </summary>
        string Password { get; set; }
    }
}
