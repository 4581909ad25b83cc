/*
 * Two members: ComExpedidor is 0 and the default, and SemExpedidor is 1.
 */
namespace Gestor.Enums
{
    public enum CTeExpedidorEnum
    {
        ComExpedidor,
        SemExpedidor
    }
}
