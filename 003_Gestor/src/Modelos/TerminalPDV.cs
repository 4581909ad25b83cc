/*
 * Holds a point-of-sale terminal's description, fiscal work mode, NFC-e series and last number,
 * all as strings.
 */
namespace Gestor.Modelos
{
    public class TerminalPDV : Modelo
    {
        public TerminalPDV()
        {
            
        }

        public virtual string Descricao { get; set; }
        public virtual string ModoTrabalhoFiscal { get; set; }
        public virtual string NFCeSerie { get; set; }
        public virtual string NFCeUltimoNumero { get; set; }
    }
}
