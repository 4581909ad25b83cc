/*
 * Marks a tax rule as applying to inbound (0) or outbound (1) operations.
 */
namespace Gestor.Enums
{
    public enum TipoRegraTributariaEnum
    {
        Entrada = 0,
        Saida   = 1
    }
}
