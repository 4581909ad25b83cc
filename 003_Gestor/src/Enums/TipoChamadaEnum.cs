/*
 * Call direction values: Entrada (1) or Saida (2); the default 0 matches neither.
 */
namespace Gestor.Enums
{
    public enum TipoChamadaEnum
    {
        Entrada = 1,
        Saida = 2
    }
}
