/*
 * Identifies an RPS by its number, series and type, all kept as text.
 */
namespace Gestor.Classes.NFSe.WS
{
    public class IdentificacaoRps
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Tipo { get; set; }
    }
}
