using System;

namespace Gestor
{
    /// <summary>
    /// Tipos de nota do terminal PDV (frmTerminalPDV) e o texto de cada um, pela Description do enum.
    /// </summary>
    public static class AppEnum
    {
        public enum NotaFiscal
        {
            NFe,
            NFCe
        }

        public static string GetDescription(Enum valor) { return valor.GetDescription(); }
    }
}
