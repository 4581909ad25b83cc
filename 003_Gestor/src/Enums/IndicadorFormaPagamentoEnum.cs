/*
 * Payment form indicator: AVista (1), APrazo (2) or Outros (3).
 */
namespace Gestor.Enums
{
    public enum IndicadorFormaPagamentoEnum
    {
        AVista = 1,
        APrazo = 2,
        Outros = 3
    }
}
