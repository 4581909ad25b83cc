/*
 * Lists the permission kinds, each pinned to a fixed number from zero to four.
 */
namespace Gestor.Mapeamento
{
    public enum TipoPermissaoEnum
    {
        Acessar = 0,
        Alterar = 1,
        Incluir = 2,
        Excluir = 3,
        Liberar = 4
    }
}
