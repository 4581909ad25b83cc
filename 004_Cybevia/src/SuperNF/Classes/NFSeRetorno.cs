/*
 * Receives the outcome of NFSe.Enviar. On failure, Status is -1 and Mensagem names the step that
 * failed.
 */
using SuperNF.Interfaces.NFSe;

namespace SuperNF.Classes
{
    public class NFSeRetorno : INFSeRetorno
    {
        public int Status { get; set; }

        public string Mensagem { get; set; }

        public string Recibo { get; set; }

        public string DataHoraRecibo { get; set; }

        public string Complemento { get; set; }
    }
}
