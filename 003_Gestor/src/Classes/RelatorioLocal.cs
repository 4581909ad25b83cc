namespace Gestor.Classes
{
    /// <summary>
    /// One report entry kept locally, identified by module and report code, with a display name.
    /// </summary>
    public class RelatorioLocal
    {
        #region CONSTRUTORES

        public RelatorioLocal()
        {
        }

        #endregion

        private string _Modulo;
        public string Modulo
        {
            get { return _Modulo; }
            set { _Modulo = value; }
        }

        private string _CodigoRelatorio;
        public string CodigoRelatorio
        {
            get { return _CodigoRelatorio; }
            set { _CodigoRelatorio = value; }
        }

        private string _NomeRelatorio;
        public string NomeRelatorio
        {
            get { return _NomeRelatorio; }
            set { _NomeRelatorio = value; }
        }

        /// <summary>
        /// Como frmRelatorioLocal lista e roda o relatório local: o conteúdo do relatório, o nome, o índice
        /// da saída (a ordem das opções de exibição) e os filtros guardados.
        /// </summary>
        public byte[] Relatorio { get; set; }
        public string Descricao { get { return NomeRelatorio; } }
        public int Tipo { get; set; }
        public string Filtros { get; set; }

        /// <summary>
        /// A fila de relatórios locais: nada no código põe relatório nela nem diz onde ela fica guardada,
        /// então ela vem vazia (a tela lista a fila e roda os relatórios escolhidos no campo de pesquisa).
        /// </summary>
        public static System.Collections.Generic.List<RelatorioLocal> Listar()
        {
            return new System.Collections.Generic.List<RelatorioLocal>();
        }
    }
}
