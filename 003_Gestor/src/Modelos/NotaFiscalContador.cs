/*
 * Links an invoice to a CNPJ or CPF number kept as plain text.
 */
namespace Gestor.Modelos
{
    public class NotaFiscalContador : Modelo
    {
        public NotaFiscalContador()
        {
        }

        virtual public NotaFiscal NotaFiscal { get; set; }
        virtual public string CNPJCPF { get; set; }
    }
}
