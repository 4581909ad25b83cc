namespace Cybele.Thinfinity.Settings.VirtualUI
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface para a classe Binding
    /// </summary>
    [Guid("52C63E8D-2FA4-4179-AFDB-2D33853F3356")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBinding
    {
        /// <summary>
        /// Gets or sets the transfer Protocol.
        /// </summary>
        Protocol Protocol { get; set; }
      

        /// <summary>
        /// Gets or sets the IP Address.
        /// </summary>
        string IPAddress { get; set; }
       

        /// <summary>
        /// Gets or sets the TCP port.
        /// </summary>
        int Port { get; set; }
    }
}
