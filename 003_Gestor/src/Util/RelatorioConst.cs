/*
 * Holds the code of one report as a compile-time string constant.
 */
namespace Gestor.Ferramentas
{
    public static class RelatorioConst
    {
        public const string MOV_FLUXO_CAIXA = "VEN0006";
    }
}
