// Written from its one caller (frmGarantia.ImprimirRelatorio).
namespace Gestor.Vendas.Contrato
{
    public static class GarantiaItemReport
    {
        /// <summary>Imprime o relatório padrão da janela para a garantia atual (já salva).</summary>
        public static void Imprimir(Gestor.Padrao.JanelaPadrao janela)
        {
            janela.AbrirRelatorioSql(false);
        }
    }
}
