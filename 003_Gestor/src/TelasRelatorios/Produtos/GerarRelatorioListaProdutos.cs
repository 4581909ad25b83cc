namespace Gestor.TelasRelatorios.Produtos
{
    /// <summary>Encerra o filtro da lista de produtos: como GerarRelatorio, devolve OK a quem gera o relatório com Parametros.</summary>
    public static class GerarRelatorioListaProdutos
    {
        public static void NovoListaPrdoduto(frmGerarRelatorio tela)
        {
            tela.ExibirRelatorio();
        }
    }
}
