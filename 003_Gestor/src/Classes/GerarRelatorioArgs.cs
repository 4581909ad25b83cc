/*
 * Carries everything one report run needs in a single object: the FastReport Report, its code and
 * configuration item, data sources, parameters, the Empresa, DANFE settings for NFe and NFCe, raw
 * XML and a database connection. The class has no logic. The first block of properties wraps
 * private fields, several later properties are extra names over those same fields, and the rest
 * are independent auto-properties. No list is created here, so DataSource, Parametros and the
 * child lists are null until a caller assigns them.
 */
using FastReport;
using Gestor.Models.Relatorios;
using Gestor.Models.Sistema;
using NFe.Danfe.Base.NFCe;
using NFe.Danfe.Base.NFe;
using System.Collections.Generic;
using System.Data;

namespace Gestor.Classes
{
    public class GerarRelatorioArgs
    {
        private Report relatorio;
        private string codigoRelatorio;
        private ConfiguracaoRelatorioItem configuracao;
        private List<ReportDataSource> dataSource;
        private List<ParamRel> parametros;
        private Empresa empresa;
        private ConfiguracaoDanfeNfe configNFe;
        private ConfiguracaoDanfeNfce configNFCe;
        private string conteudoXML;
        /// <summary>
        /// Shared by Conexao and ConexaoExterna, so setting either replaces the connection for
        /// both.
        /// </summary>
        private IDbConnection conexao;

        #region Propriedades

        public Report Relatorio
        {
            get { return relatorio; }
            set { relatorio = value; }
        }

        public string CodigoRelatorio
        {
            get { return codigoRelatorio; }
            set { codigoRelatorio = value; }
        }

        public ConfiguracaoRelatorioItem Configuracao
        {
            get { return configuracao; }
            set { configuracao = value; }
        }

        public List<ReportDataSource> DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        public List<ParamRel> Parametros
        {
            get { return parametros; }
            set { parametros = value; }
        }

        public Empresa Empresa
        {
            get { return empresa; }
            set { empresa = value; }
        }

        public ConfiguracaoDanfeNfe ConfigNFe
        {
            get { return configNFe; }
            set { configNFe = value; }
        }

        public ConfiguracaoDanfeNfce ConfigNFCe
        {
            get { return configNFCe; }
            set { configNFCe = value; }
        }

        public string ConteudoXML
        {
            get { return conteudoXML; }
            set { conteudoXML = value; }
        }

        public IDbConnection Conexao
        {
            get { return conexao; }
            set { conexao = value; }
        }

        #endregion Propriedades

        // Os mesmos valores sob os nomes que o RelatorioController e as janelas usam.
        public IDbConnection ConexaoExterna { get => conexao; set => conexao = value; }
        /// <summary>
        /// Configuracao, ConfiguracaoRelatorioItem and ItemRelatorio all read and write the one
        /// configuracao field, so a change through any of them shows in all three.
        /// </summary>
        public ConfiguracaoRelatorioItem ConfiguracaoRelatorioItem { get => configuracao; set => configuracao = value; }
        public ConfiguracaoRelatorioItem ItemRelatorio { get => configuracao; set => configuracao = value; }
        public List<ParamRel> ListaParametros { get => parametros; set => parametros = value; }
        /// <summary>
        /// Writing CodigoGrid also changes CodigoRelatorio, since both use codigoRelatorio.
        /// </summary>
        public string CodigoGrid { get => codigoRelatorio; set => codigoRelatorio = value; }

        /// <summary>
        /// O relatório montado para a execução (Relatorio é o que o chamador já tem instanciado).
        /// </summary>
        public Report Report { get; set; }
        /// <summary>
        /// From here on each property has its own storage. For instance, Report and Relatorio are
        /// separate, and setting one leaves the other unchanged.
        /// </summary>
        public string ArquivoRelatorio { get; set; }
        public byte[] ConteudoRelatorio { get; set; }
        public string NomeModulo { get; set; }
        public System.Windows.Forms.Control Preview { get; set; }
        /// <summary>
        /// These are not aliases: ParametrosFilho is separate from Parametros, and DataSourceChild
        /// is separate from DataSource.
        /// </summary>
        public List<ParamRel> ParametrosFilho { get; set; }
        public List<ReportDataSource> DataSourceChild { get; set; }
    }
}
