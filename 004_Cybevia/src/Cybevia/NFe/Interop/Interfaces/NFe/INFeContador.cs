/*
 * Exposes one read-write CNPJCPF string under COM dispatch ID 1.
 */
using System.Runtime.InteropServices;

namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    /// <summary>
    /// XML [X01]
    /// </summary>
    public interface INFeContador
    {
         [DispId(1)]
         string CNPJCPF { get; set; }
    }
}
