/*
 * Eleven members numbered 0 to 10 by position; CNPJ is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum TipoDocumentoEnum
    {
        CNPJ,
        CPF,
        Agendamento,
        CTe,
        ContasPagar,
        ContasReceber,
        Estrangeiro,
        OutroDocumento,
        Pagar,
        Receber,
        ReceberConta
    }
}
