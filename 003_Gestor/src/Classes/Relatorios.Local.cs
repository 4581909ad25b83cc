namespace Gestor
{
    public static partial class Relatorios
    {
        /// <summary>
        /// Roda o relatório (o conteúdo do arquivo) com os filtros na saída escolhida em frmRelatorioLocal: o índice
        /// das opções de exibição (0 Visualizar, 1 Excel, 2 PDF, 3 ODS, 4 RTF, 5 Enviar para Impressora).
        /// </summary>
        public static class Relatorio
        {
            public static void SelecionarFormatacao(int saida, byte[] arquivo, string filtros)
            {
                // Nada no código diz como os filtros guardados chegam ao gerador de relatórios.
                throw new System.NotSupportedException("Relatorios.Relatorio.SelecionarFormatacao");
            }
        }
    }
}
