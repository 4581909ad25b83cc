/*
 * Eleven members with explicit values 0 to 10; Confirmada (3) and Confirmado (4) are distinct
 * values.
 */
namespace Gestor.Enums
{
    public enum StatusMovimentacaoEstoqueEnum
    {
        Aberto = 0,
        Fechado = 1,
        Cancelada = 2,
        Confirmada = 3,
        Confirmado = 4,
        Digitacao = 5,
        Efetivados = 6,
        Estornado = 7,
        FINALIZADO = 8,
        Pendente = 9,
        Processado = 10
    }
}
