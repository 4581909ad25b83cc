/*
 * Holds number, series and type strings, which NFSe.Enviar passes unchanged to the native
 * Identificacao call.
 */
using SuperNF.Interfaces.NFSe;

namespace SuperNF.Classes
{
    public class NFSeIdentificacao : INFSeIdentificacao
    {
        public string Numero { get; set; }

        public string Serie { get; set; }

        public string Tipo { get; set; }
    }
}
