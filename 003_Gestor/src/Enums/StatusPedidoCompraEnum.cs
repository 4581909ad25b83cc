/*
 * Eleven members numbered implicitly 0 to 10; Aberto is 0, and Novo is last at 10.
 */
namespace Gestor.Enums
{
    public enum StatusPedidoCompraEnum
    {
        Aberto,
        EmAndamento,
        Finalizado,
        AguardandoLiberacao,
        AguardandoRegistroNoERP,
        Cancelado,
        Concluido,
        Deletado,
        EnviandoParaErp,
        EstoqueDisponivel,
        Novo
    }
}
