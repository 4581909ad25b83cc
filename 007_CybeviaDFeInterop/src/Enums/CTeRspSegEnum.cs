/*
 * Six options numbered 0 to 5, so reordering them changes every stored integer.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeRspSegEnum
    {
        rsRemetente,
        rsExpedidor,
        rsRecebedor,
        rsDestinatario,
        rsEmitenteCTe,
        rsTomadorServico
    }
}
