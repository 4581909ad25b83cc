/*
 * Freight modes numbered 1 to 14; _9_SemFrete stores 14, so digits inside a name are not its
 * stored value.
 */
namespace Gestor.Enums
{
    public enum ModalidadeFreteEnum
    {
        ContaEmitenteOuContaRemetente = 1,
        ContaDestinatario = 2,
        ContaTerceiros = 3,
        ProprioContaRemetente = 4,
        ProprioContaDestinatario = 5,
        SemFrete = 6,
        CIF = 7,
        Destinatario = 8,
        FOB = 9,
        Remetente = 10,
        SemCobrancaFrete = 11,
        Terceiros = 12,
        _0_PorContaEmitente = 13,
        _9_SemFrete = 14
    }
}
