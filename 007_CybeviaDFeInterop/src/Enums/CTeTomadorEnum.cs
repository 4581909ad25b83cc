/*
 * Five options numbered 0 to 4, in declaration order.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum CTeTomadorEnum
    {
        tmRemetente,
        tmExpedidor,
        tmRecebedor,
        tmDestinatario,
        tmOutros
    }
}
