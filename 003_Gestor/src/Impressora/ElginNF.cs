/*
 * Drives a printer's cutter by sending a two-value raw command through ImprimirRaw. A printer name
 * given to the call wins; otherwise the one fixed at construction is used, or the system default
 * printer when that was empty.
 */
using System.Drawing.Printing;
using System.Linq;
using Singletons;

namespace Gestor.Impressora
{
    public class ElginNF : ImpressoraNF
    {
        private string _impressora = "";

        public ElginNF(string impressora = "")
        {
            if (impressora.EstaVazio())
                _impressora = new PrinterSettings().ImpressoraPadrao();
            else
                _impressora = impressora;
        }

        private byte[] ToBytes(int[] dados)
        {
            try
            {
                // A value above 255 keeps only its low eight bits unless the build checks
                // overflow. For example, 283 becomes 27.
                return dados.Select(x => (byte)x).ToArray();
            }
            catch
            {
                throw;
            }
        }

        public override bool AcionarGuilhotina(string impressora = "")
        {
            int[] _bytes = null;
            try
            {
                if (impressora.EstaVazio())
                    impressora = _impressora;

                _bytes = new int[] { IntConstants.GetIndex(272808), IntConstants.GetIndex(272816) };
                var enviado = impressora.ImprimirRaw(ToBytes(_bytes));

                return IntConstants.GetIndex(272820) != 0;
            }
            catch
            {
                throw;
            }
        }
    }
}
