/*
 * Two members: Devolucao is 0 and the default, and Troca is 1.
 */
namespace Gestor.Enums
{
    public enum TipoDevolucaoTrocaEnum
    {
        Devolucao,
        Troca          
    }
}
