/*
 * Four members with explicit values 0 to 3, which stay fixed if the members are reordered.
 */
namespace Gestor.Enums
{
    public enum BalancaModeloEnum
    {
        Filizola = 0,
        Toledo = 1,
        ToledoMGV5 = 2,
        Urano = 3
    }
}
