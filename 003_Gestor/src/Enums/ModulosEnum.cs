/*
 * Values are distinct powers of two, allowing bitwise combination.
 */
namespace Gestor.Enums
{
    public enum ModulosEnum
    {
        Venda = 1,
        Fiscal = 2,
        Financeiro = 4,
        Producao = 8,
        Transporte = 16,
        SPED = 32
    }
}
