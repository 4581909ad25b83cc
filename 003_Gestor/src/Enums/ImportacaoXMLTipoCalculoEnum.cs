/*
 * Calculation choices for XML import, numbered 1 to 8; the default 0 matches none.
 */
namespace Gestor.Enums
{
    public enum ImportacaoXMLTipoCalculoEnum
    {
        NaoAlterar = 1,
        AlterarCustoLucro = 2,
        AlterarCustoVenda = 3,
        NENHUM = 4,
        Padrao = 5,
        TOTAL_NOTA = 6,
        VALOR_DOLAR = 7,
        VALOR_PADRAO = 8
    }
}
