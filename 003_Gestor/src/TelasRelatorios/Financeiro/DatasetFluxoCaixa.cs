using Gestor.Views.Core;

namespace Gestor.TelasRelatorios.Financeiro
{
    /// <summary>
    /// O que frmFiltroFluxoCaixa.GerarRelatorio chama depois de adicionar todos os filtros: gera o fluxo de
    /// caixa com eles, isto é, roda o relatório da tela (frmFiltroRelatorio.ExibirRelatorio).
    /// </summary>
    internal static class DatasetFluxoCaixa
    {
        public static void Gerar(frmFiltroRelatorio tela)
        {
            tela.ExibirRelatorio();
        }
    }
}
