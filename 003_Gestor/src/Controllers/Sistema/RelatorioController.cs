/*
 * Builds FastReport reports from .frx layouts and prepares them for preview, design, printing or
 * export, along with Brazilian NF-e and NFC-e invoice printouts (DANFE and DANFCE). A layout comes
 * either from the database row with the same code or from the Relatorios folder on disk. It is
 * turned into a Report, pointed at a connection string, and given an "Empresa" table with the
 * company's data. Caller parameters and data sources are added before Prepare. For modules with
 * report configuration items, GerarRelatorioModulo reuses one GerarRelatorioArgs object and
 * overwrites its file code for each item. Layout text goes to bytes and back through
 * Encoding.Unicode, so stored content is UTF-16.
 */
using Dapper;
using FastReport;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Models.Relatorios;
using Gestor.Models.Sistema;
using NFe.Utils.NFe;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Singletons;

namespace Gestor.Controllers.Sistema
{
    public partial class RelatorioController : CRUDController
    {
        public RelatorioController() { }

        /// <summary>
        /// Returns a DataSet holding one table named "Empresa" with a fixed set of columns that
        /// report headers bind to. When empresa is null, the table keeps its columns but has no
        /// rows, so bound fields print empty instead of failing. A report that registers this
        /// DataSet can rely on the column names here, so renaming one breaks layouts that use it.
        /// </summary>
        public DataSet GetDataSetEmpresa(string codigoRel, Empresa empresa)
        {
            DataSet ds = new DataSet();

            DataTable dtEmpresa = ds.Tables.Add();
            dtEmpresa.TableName = "Empresa";

            dtEmpresa.Columns.Add("FantasiaEmpresa");
            dtEmpresa.Columns.Add("RazaoSocialEmpresa");
            dtEmpresa.Columns.Add("CNPJEmpresa");
            dtEmpresa.Columns.Add("IEEmpresa");
            dtEmpresa.Columns.Add("EnderecoEmpresa");
            dtEmpresa.Columns.Add("BairroEmpresa");
            dtEmpresa.Columns.Add("CidadeEmpresa");
            dtEmpresa.Columns.Add("UFEmpresa");
            dtEmpresa.Columns.Add("NumeroEmpresa");
            dtEmpresa.Columns.Add("RelatorioId");
            dtEmpresa.Columns.Add("Usuario");
            dtEmpresa.Columns.Add("ComplementoEmpresa");
            dtEmpresa.Columns.Add("TelefoneEmpresa");
            dtEmpresa.Columns.Add("CEPEmpresa");
            dtEmpresa.Columns.Add("caminhoLogo");
            dtEmpresa.Columns.Add("EmailEmpresa");

            // Exactly one row is added when a company is given; reports read it as a single-record
            // header source.
            if (empresa != null)
            {
                DataRow rowEmpresa = dtEmpresa.Rows.Add();

                rowEmpresa["RazaoSocialEmpresa"] = empresa.RazaoSocial;
                rowEmpresa["FantasiaEmpresa"] = empresa.NomeFantasia;
                rowEmpresa["CNPJEmpresa"] = empresa.CNPJ_CPF;
                rowEmpresa["IEEmpresa"] = empresa.IE_RG;
                rowEmpresa["BairroEmpresa"] = empresa.Bairro;
                rowEmpresa["EnderecoEmpresa"] = empresa.Logradouro;
                rowEmpresa["CidadeEmpresa"] = empresa.CidadeNome;
                rowEmpresa["UFEmpresa"] = empresa.UF;
                rowEmpresa["RelatorioId"] = codigoRel;

                // The user's name comes from the current session, not from empresa; with no
                // logged-in user the cell is null.
                Pessoa usuario = SistemaController.UsuarioAtual();
                rowEmpresa["Usuario"] = usuario != null ? usuario.RazaoSocial : null;

                rowEmpresa["TelefoneEmpresa"] = empresa.Telefone;
                rowEmpresa["CEPEmpresa"] = empresa.CEP;
                rowEmpresa["caminhoLogo"] = empresa.Logotipo;
                rowEmpresa["EmailEmpresa"] = empresa.Email;
            }

            return ds;
        }

        /// <summary>
        /// Only the report's first dictionary connection is rewritten; any further connections keep
        /// the strings stored in the layout. The string comes from conexao when one is passed,
        /// otherwise from Conexao.GetConexao().
        /// </summary>
        public void AdaptarConnectionString(Report report, IDbConnection conexao = null)
        {
            var connectionString = string.Empty;

            if (conexao != null)
            {
                connectionString = conexao.ConnectionString;
            }
            else
            {
                connectionString = Conexao.GetConexao().ConnectionString;
            }

            if (report.Dictionary.Connections.Count > 0)
            {
                report.Dictionary.Connections[0].ConnectionString = connectionString;
            }
            else
            {
                // A layout with no connections gets a new MySQL connection named "Conexão", so SQL
                // data sources can be added to it in the designer.
                var dbConnection = new FastReport.Data.MySqlDataConnection();

                dbConnection.ConnectionString = connectionString;
                dbConnection.Name = "Conexão";
                report.Dictionary.Connections.Add(dbConnection);
            }
        }

        /// <summary>
        /// Writes the bytes as they are; for layouts loaded through this class they are UTF-16 text
        /// from Encoding.Unicode.GetBytes, which adds no byte-order mark.
        /// </summary>
        public bool ExportarRelatorio(string path, byte[] conteudoRelatorio)
        {
            // An empty or null path opens a save dialog; cancelling returns false and writes
            // nothing.
            if (string.IsNullOrEmpty(path))
            {
                using (var dialog = new SaveFileDialog())
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                        path = dialog.FileName;
                    else
                        return false;
                }
            }
            // File.WriteAllBytes replaces any existing file at path.
            File.WriteAllBytes(path, conteudoRelatorio);
            return true;
        }

        /// <summary>
        /// When the Relatorio has no content, its layout is read from disk and kept in
        /// relatorio.ConteudoRelatorio. The caller's object therefore carries the content
        /// afterwards, and a later save would persist it.
        /// </summary>
        public bool ExportarRelatorio(string path, Relatorio relatorio)
        {
            if (relatorio.ConteudoRelatorio == null)
            {
                var conteudoRelatorio = LoadFile("Relatorios\\" + relatorio.Codigo + ".frx");

                if (string.IsNullOrEmpty(conteudoRelatorio))
                    throw new Exception("Relatório para exportação está sem conteúdo relatorio.");

                relatorio.ConteudoRelatorio = Encoding.Unicode.GetBytes(conteudoRelatorio);
            }
            return this.ExportarRelatorio(path, relatorio.ConteudoRelatorio);
        }

        /// <summary>
        /// Null or empty content gives a blank Report, which still gets the default connection
        /// string. The caller can later replace that string with AdaptarConnectionString and a
        /// different connection.
        /// </summary>
        public Report GetReport(byte[] conteudoRelatorio)
        {
            var report = new Report();

            // Decoding with Encoding.Unicode matches how every method here encodes layout text, so
            // the string round-trips without change.
            if (conteudoRelatorio != null && conteudoRelatorio.Length > 0)
                report.LoadFromString(Encoding.Unicode.GetString(conteudoRelatorio));

            this.AdaptarConnectionString(report);

            return report;
        }

        /// <summary>
        /// Reads only the .frx file on disk; unlike CarregarConteudoRelatorio, it never looks at a
        /// database copy of the layout.
        /// </summary>
        public Report GetReport(string codigoRelatorio, Empresa empresa = null)
        {
            // The path is relative, so it resolves against the process's current directory, not
            // necessarily Application.StartupPath.
            var conteudoRelatorio = LoadFile("Relatorios\\" + codigoRelatorio + ".frx");

            if (string.IsNullOrEmpty(conteudoRelatorio))
                throw new Exception("Arquivo do relatorio para exportação está sem conteúdo relatorio.");

            Report report = this.GetReport(Encoding.Unicode.GetBytes(conteudoRelatorio));

            // Without an explicit company, the Empresa table is filled from the company selected
            // in ORMCache.
            if (empresa == null)
                empresa = ORMCache.GetEmpresaSelecionada();

            DataSet empresaDataSet = this.GetDataSetEmpresa(codigoRelatorio, empresa);

            if (empresaDataSet != null)
                report.RegisterData(empresaDataSet);

            return report;
        }

        /// <summary>
        /// Looks first in ORMCache's configuration list and matches Modulo exactly and
        /// case-sensitively. A cached entry is returned as it is, without reloading its items. Only
        /// on a cache miss is the connection queried.
        /// </summary>
        public ConfiguracaoRelatorio CarregarConfiguracaoRelatorio(string modulo, IDbConnection conexao = null)
        {
            if (conexao == null)
                conexao = Conexao.GetConexao();

            ConfiguracaoRelatorio configuracaoRelatorio;

            configuracaoRelatorio = ORMCache.GetConfiguracaoRelatorioList().FirstOrDefault(cr => string.Equals(cr.Modulo, modulo));

            // Verifica se já existe uma cópia em cache, se não estiver tenta obter. 
            if (configuracaoRelatorio != null)
                return configuracaoRelatorio;

            // No row for the module returns null. GerarRelatorioModulo treats null and an empty
            // item list the same way.
            configuracaoRelatorio = conexao.Get<ConfiguracaoRelatorio>("modulo = @modulo", new { modulo });

            if (configuracaoRelatorio != null)
            {
                // Items are cleared before the load so that the returned list holds only the rows
                // from this query.
                configuracaoRelatorio.Itens.Clear();
                configuracaoRelatorio.Itens.AddRange(this.GetAll<ConfiguracaoRelatorioItem>("configuracaoRelatorioId = @param:int", configuracaoRelatorio));
                return configuracaoRelatorio;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each configuration item runs GerarRelatorio once, in list order. For example, a module
        /// with items A and B shows report A, then report B, and leaves args.ArquivoRelatorio set
        /// to B. If args.Report or args.Relatorio is set, GerarRelatorio uses that report for every
        /// item instead of the item's file.
        /// </summary>
        public void GerarRelatorioModulo(string codigoModulo, GerarRelatorioArgs relatorioArgs)
        {
            ConfiguracaoRelatorio configuracaoRelatorio = this.CarregarConfiguracaoRelatorio(codigoModulo, relatorioArgs.ConexaoExterna);
            if (configuracaoRelatorio != null && configuracaoRelatorio.Itens.Count > 0)
            {
                foreach (ConfiguracaoRelatorioItem configItem in configuracaoRelatorio.Itens)
                {
                    relatorioArgs.ArquivoRelatorio = configItem.CodigoRelatorio;
                    relatorioArgs.ConfiguracaoRelatorioItem = configItem;

                    this.GerarRelatorio(relatorioArgs);
                }
            }
            else
            {
                // With no configuration or no items, the report named by args.ArquivoRelatorio or
                // args.CodigoRelatorio is used.
                this.GerarRelatorio(relatorioArgs);
            }
        }


        /// <summary>
        /// Opens the FastReport designer on the stored content of relatorio. Saving from the
        /// designer writes the edited layout back into the same object and then to the database.
        /// </summary>
        public void EditarRelatorio(Relatorio relatorio)
        {
            var report = this.GetReport(relatorio.ConteudoRelatorio);

            // A Relatorio without a code is shown under the default file name "Relatorio".
            report.FileName = relatorio.Codigo ?? "Relatorio";

            // Filtro is given an empty string, so layouts that print it show no filter text while
            // they are being designed.
            report.SetParameterValue("Filtro", "");

            var empresaDataSet = this.GetDataSetEmpresa(relatorio.Codigo, ORMCache.GetEmpresaSelecionada());

            if (empresaDataSet != null)
            {
                report.RegisterData(empresaDataSet);
            }
            // The handler is added to FastReport's global designer settings while this designer is
            // open and removed when it closes; saving writes the designer content back
            // into this relatorio and persists it.
            FastReport.Design.OpenSaveReportEventHandler salvarHandler = (sender, e) =>
            {
                relatorio.ConteudoRelatorio = Encoding.Unicode.GetBytes(e.Report.SaveToString());

                SalvarRelatorio(relatorio, null, permanecerArquivo: true);
            };

            FastReport.Utils.Config.DesignerSettings.CustomSaveReport += salvarHandler;
            try
            {
                report.Design(true);
            }
            finally
            {
                FastReport.Utils.Config.DesignerSettings.CustomSaveReport -= salvarHandler;
            }
        }

        /// <summary>
        /// The database row takes precedence over the .frx file. The method returns null when
        /// neither the row nor the file has content, and every caller shown here turns that into an
        /// exception.
        /// </summary>
        public string CarregarConteudoRelatorio(string codigoRelatorio, IDbConnection conexao = null)
        {
            if (conexao == null)
                conexao = Conexao.GetConexao();

            Relatorio relatorio = null;

            relatorio = conexao.Get<Relatorio>("codigo = @codigo", new { codigo = codigoRelatorio });

            // The database copy takes precedence; the .frx under Relatorios on disk is read only
            // when no row has this code or the row has no content.
            if (relatorio != null && relatorio.ConteudoRelatorio != null)
                return Encoding.Unicode.GetString(relatorio.ConteudoRelatorio);
            else
                return LoadFile("Relatorios\\" + codigoRelatorio + ".frx");
        }

        /// <summary>
        /// Builds a DANFE report from either a processed nfeProc XML or a bare NFe XML. The layout
        /// is looked up with CarregarConteudoRelatorio, so a database copy takes precedence over
        /// the file.
        /// </summary>
        public Report CarregarDANFe(string codigoRelatorio, string conteudoXML, NFe.Danfe.Base.NFe.ConfiguracaoDanfeNfe configDanfe, IDbConnection conexao = null)
        {
            var conteudoRelatorio = this.CarregarConteudoRelatorio(codigoRelatorio, conexao);

            if (string.IsNullOrEmpty(conteudoRelatorio))
                throw new Exception("Arquivo do relatorio para exportação está sem conteúdo relatorio.");

            byte[] arrayReport = Encoding.Unicode.GetBytes(conteudoRelatorio);

            NFe.Classes.nfeProc nfeProc = null;

            // Any occurrence of the text "nfeProc" anywhere in the XML selects the
            // processed-document parser.
            if (conteudoXML.IndexOf("nfeProc") >= 0)
            {
                nfeProc = new NFe.Classes.nfeProc().CarregarDeXmlString(conteudoXML);
            }
            else
            {
                // A bare NFe is wrapped in a new nfeProc that holds only the NFe, because the
                // DANFE generator takes an nfeProc.
                NFe.Classes.NFe nfe = new NFe.Classes.NFe().CarregarDeXmlString(conteudoXML);
                NFe.Classes.nfeProc _nfeProc = new NFe.Classes.nfeProc();
                _nfeProc.NFe = nfe;
                nfeProc = _nfeProc;
            }

            List<NFe.Classes.Informacoes.Pagamento.pag> pag = nfeProc.NFe.infNFe.pag;

            // Only one case switches on ImprimirDadosFat: exactly one pag group with exactly one
            // detPag whose tPag is fpSemPagamento. Two payment groups, or one group with two
            // details, leave configDanfe as the caller set it. The change is made on the caller's
            // configDanfe object.
            if (pag != null && pag.Count == 1)
            {
                if (pag[0].detPag.Count == 1)
                    if (pag[0].detPag[0].tPag == NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpSemPagamento)
                        configDanfe.ImprimirDadosFat = true;
            }

            return NFe.Danfe.Fast.DanfeSharedHelper.GenerateDanfeNfeReport(nfeProc, configDanfe, arrayReport, string.Empty, string.Empty);
        }

        /// <summary>
        /// Same loading and XML wrapping as CarregarDANFe, without the payment rule. configDanfe is
        /// passed on unchanged.
        /// </summary>
        public Report CarregarDANFCe(string codigoRelatorio, string conteudoXML, NFe.Danfe.Base.NFCe.ConfiguracaoDanfeNfce configDanfe, IDbConnection conexao = null)
        {
            if (conexao == null)
                conexao = Conexao.GetConexao();

            var conteudoRelatorio = this.CarregarConteudoRelatorio(codigoRelatorio, conexao);

            if (string.IsNullOrEmpty(conteudoRelatorio))
                throw new Exception("Arquivo do relatorio para exportação está sem conteúdo relatorio.");

            byte[] arrayReport = Encoding.Unicode.GetBytes(conteudoRelatorio);

            NFe.Classes.nfeProc nfeProc = null;

            if (conteudoXML.IndexOf("nfeProc") >= 0)
            {
                nfeProc = new NFe.Classes.nfeProc().CarregarDeXmlString(conteudoXML);
            }
            else
            {
                NFe.Classes.NFe nfe = new NFe.Classes.NFe().CarregarDeXmlString(conteudoXML);
                NFe.Classes.nfeProc _nfeProc = new NFe.Classes.nfeProc();
                _nfeProc.NFe = nfe;
                nfeProc = _nfeProc;
            }

            return NFe.Danfe.Fast.DanfeSharedHelper.GenerateDanfeNfceReport(nfeProc, configDanfe, string.Empty, string.Empty, arrayReport, string.Empty, string.Empty);
        }

        /// <summary>
        /// Returns the loaded layout without a connection string, company DataSet or parameters.
        /// Callers must add those before Prepare.
        /// </summary>
        public Report CarregarRelatorio(string codigoRelatorio, IDbConnection conexao = null)
        {
            var conteudoRelatorio = this.CarregarConteudoRelatorio(codigoRelatorio, conexao);

            if (string.IsNullOrEmpty(conteudoRelatorio))
                throw new Exception("Arquivo do relatorio para exportação está sem conteúdo relatorio.");

            var report = new Report();

            // The handler is attached before LoadFromString because an inherited layout asks for
            // its base report while it loads.
            report.LoadBaseReport += this.Report_LoadBaseReport;

            report.LoadFromString(conteudoRelatorio);

            return report;
        }

        /// <summary>
        /// Resolves a base report by file name only, inside the Relatorios folder next to the
        /// executable. For example, "C:\\x\\Base.frx" is looked up as
        /// StartupPath\\Relatorios\\Base.frx.
        /// </summary>
        private void Report_LoadBaseReport(object sender, CustomLoadEventArgs e)
        {
            var nomeArquivo = Path.GetFileName(e.FileName);

            var caminhoArquivo = Path.Combine(Application.StartupPath, "Relatorios", nomeArquivo);

            // A missing base file is logged and the event returns without loading e.Report, so the
            // inherited layout has nothing to inherit from.
            if (!File.Exists(caminhoArquivo))
            {
                Log.GravarLog(":CustomLoad - " + "Relatorio base não encontrado: " + nomeArquivo + ".");
                return;
            }

            e.Report.Load(caminhoArquivo);
        }

        /// <summary>
        /// Gives every permission in the list the same user group, then saves them all in one
        /// transaction. A failure on any item rolls back the whole batch and rethrows. An empty
        /// list commits an empty transaction.
        /// </summary>
        public void SalvarPermissoesRelatorio(List<RelatorioPermissao> listaPermissoes, int grupoUsuarioId)
        {
            var conexao = Conexao.GetConexao();
            var transacaoDB = conexao.BeginTransaction();

            try
            {
                foreach (var relatorioPermissao in listaPermissoes)
                {
                    relatorioPermissao.GrupoUsuarioId = grupoUsuarioId;
                    this.Salvar(relatorioPermissao, transacaoDB);
                }

                transacaoDB.Commit();
            }
            catch (Exception ex)
            {
                transacaoDB.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Irá exibir interface pra impressão de comprovante de Suprimento/Sangria
        /// </summary>
        /// <param name="transferencia">Transferência à ser impressa</param>
        public void ComprovanteSuprimentoSangria(TransferenciaConta transferencia)
        {
            // Nothing is printed unless the user answers Yes.
            if (MessageBox.Show("Deseja gerar um comprovante?", "Comprovante de transação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var pr = new ParamRel();
                pr.SetParamS("id");
                pr.AddIn(transferencia.Id);

                // The module code is the name of the transfer's Tipo enum value. If that module
                // has configuration items, they replace CaixaComprovanteTransacao, because the
                // call goes through GerarRelatorioModulo.
                var controllerCodigo = transferencia.Tipo.ToString();

                this.ImprimirRelatorioPadrao(controllerCodigo, new GerarRelatorioArgs()
                {
                    ArquivoRelatorio = "CaixaComprovanteTransacao",
                    Parametros = new List<ParamRel>() { pr }
                });
            }
        }

        /// <summary>
        /// Irá exibir interface pra impressão do comprovante de abertura do caixa.
        /// </summary>
        /// <param name="movimentoId"></param>
        public void ComprovanteAberturaCaixa(int movimentoId)
        {
            if (MessageBox.Show("Deseja gerar um comprovante?", "Comprovante de saldo de abertura", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var pr = new ParamRel();
                pr.SetParamS("id");
                pr.AddIn(movimentoId);

                this.ImprimirRelatorioPadrao("CaixaMovimento", new GerarRelatorioArgs()
                {
                    ArquivoRelatorio = "CaixaSaldoAbertura",
                    Parametros = new List<ParamRel>() { pr }
                });
            }
        }

        /// <summary>
        /// Shortcut for the common case of a single "id" report parameter, for example modulo
        /// "CaixaMovimento" with a movement id.
        /// </summary>
        public void ImprimirRelatorioPadrao(string modulo, int id, string arquivoRelatorio)
        {
            var pr = new ParamRel();
            pr.SetParamS("id");
            pr.AddIn(id);

            this.ImprimirRelatorioPadrao(modulo, new GerarRelatorioArgs()
            {
                ArquivoRelatorio = arquivoRelatorio,
                Parametros = new List<ParamRel>() { pr }
            });
        }


        /// <summary>
        /// Loads a report the same way GerarRelatorio does, but stores it in args.Report and
        /// args.Empresa, so the caller's args keep them. It also adds company data, child
        /// parameters, child data sources and the logo before opening the designer.
        /// </summary>
        public void EditarRelatorio(GerarRelatorioArgs args, Relatorio relatorio)
        {
            MemoryStream relatorioMemory = null;
            try
            {
                if (args.Report == null)
                {
                    // Reutiliza o relatório que tem instânciado, se não existir cria uma nova
                    if (args.Relatorio != null)
                        args.Report = args.Relatorio;
                    else if (args.ConteudoRelatorio != null)
                        args.Report = this.GetReport(args.ConteudoRelatorio);
                    else
                        args.Report = this.GetReport(args.CodigoRelatorio);
                }

                if (args.Report == null)
                    throw new Exception("Não foi possível carregar o arquivo " + args.CodigoRelatorio + ".");

                if (args.Preview != null)
                    args.Preview.Focus();

                // Applied here because a report that was already in args may have been loaded with
                // a different connection.
                this.AdaptarConnectionString(args.Report, args.ConexaoExterna);

                if (args.Empresa == null)
                    args.Empresa = ORMCache.GetEmpresaSelecionada();

                // The Empresa table's RelatorioId is taken from the layout's "Relatorio" parameter
                // when the layout has one, otherwise from the code.
                string nomeRelatorio = args.Report.GetParameterValue("Relatorio")?.ToString();
                if (nomeRelatorio == null)
                    nomeRelatorio = args.CodigoRelatorio;

                var ds = this.GetDataSetEmpresa(nomeRelatorio, args.Empresa);

                if (ds != null)
                    args.Report.RegisterData(ds);

                if (args.ParametrosFilho != null)
                {
                    // Adiciona os parâmetros dos filhos
                    foreach (ParamRel parametroFilho in args.ParametrosFilho)
                        args.Report.SetParameterValue(parametroFilho.GetParamS(), parametroFilho.GetValue());
                }

                if (args.DataSourceChild != null)
                {
                    // Adiciona as DataSource dos filhos
                    foreach (ReportDataSource sourceChird in args.DataSourceChild)
                        args.Report.RegisterData(sourceChird.DataSource, sourceChird.Nome);
                }

                // Coloca a logo na imagem
                var logoPictureObject = (FastReport.PictureObject)args.Report.FindObject("logoEmpresaPictureObjectCabecalho");

                if (logoPictureObject != null)
                {
                    // The logo comes from the company selected in ORMCache, even when args.Empresa
                    // names another company.
                    var logoPath = ORMCache.GetEmpresaSelecionada().Logo;

                    if (logoPath != null && logoPath.Length > 0)
                    {
                        // Image.FromStream needs its stream for as long as the image is used, so
                        // the stream is disposed only after the designer has closed.
                        relatorioMemory = new MemoryStream(logoPath);
                        logoPictureObject.Image = Image.FromStream(relatorioMemory);
                    }
                }

                // The report is prepared before Design, so the designer opens with its data
                // already run.
                args.Report.Prepare();
                args.Report.Design(true);
            }
            finally
            {
                if (relatorioMemory != null)
                    relatorioMemory.Dispose();
            }
        }

        /// <summary>
        /// Monta o relatório como EditarRelatorio (o Report dos args, senão o Relatorio, o conteúdo ou o
        /// arquivo do código em disco), passa os parâmetros e as fontes de dados e mostra o relatório
        /// preparado.
        /// </summary>
        public void GerarRelatorio(GerarRelatorioArgs args)
        {
            // O relatório montado aqui não fica nos args: GerarRelatorioModulo passa os mesmos args a
            // cada item, e cada item carrega o seu arquivo.
            Report report = args.Report ?? args.Relatorio;
            // Source order: args.Report, then args.Relatorio, then ConteudoRelatorio bytes, then
            // the disk file named by ArquivoRelatorio or CodigoRelatorio. Only the disk-file path
            // registers the Empresa table.
            if (report == null)
            {
                if (args.ConteudoRelatorio != null)
                    report = this.GetReport(args.ConteudoRelatorio);
                else
                    report = this.GetReport(args.ArquivoRelatorio ?? args.CodigoRelatorio, args.Empresa);
            }

            // Called again after GetReport so that an external connection in args replaces the
            // default string.
            this.AdaptarConnectionString(report, args.ConexaoExterna);

            // Parameters and data sources must be set before Prepare, because Prepare runs the
            // queries and fills the pages with them.
            if (args.Parametros != null)
            {
                foreach (ParamRel parametro in args.Parametros)
                    report.SetParameterValue(parametro.GetParamS(), parametro.GetValue());
            }

            if (args.DataSource != null)
            {
                foreach (ReportDataSource fonte in args.DataSource)
                    report.RegisterData(fonte.DataSource, fonte.Nome);
            }

            report.Prepare();
            report.Show();
        }

        /// <summary>
        /// Relatórios configurados do módulo; sem configuração, o do arquivo dos args.
        /// </summary>
        public void ImprimirRelatorioPadrao(string modulo, GerarRelatorioArgs args)
        {
            this.GerarRelatorioModulo(modulo, args);
        }

        /// <summary>
        /// Returns the same result as CarregarConfiguracaoRelatorio with the default connection:
        /// the cached entry if one exists, otherwise the database row, or null.
        /// </summary>
        public ConfiguracaoRelatorio GetConfiguracaoRelatorioPorModulo(string modulo)
        {
            return this.CarregarConfiguracaoRelatorio(modulo);
        }

        /// <summary>
        /// Same behaviour as GetConfiguracaoRelatorioPorModulo.
        /// </summary>
        public ConfiguracaoRelatorio ObterConfiguracaoRelatorioExec(string modulo)
        {
            return this.CarregarConfiguracaoRelatorio(modulo);
        }

        /// <summary>
        /// Grava o relatório (com o conteúdo do designer) no banco; o arquivo .frx em disco fica como está.
        /// </summary>
        public void SalvarRelatorio(Relatorio relatorio, IDbTransaction transacao = null, bool permanecerArquivo = false)
        {
            // The row is saved inside transacao when one is given; permanecerArquivo is not used
            // in this call.
            this.Salvar(relatorio, transacao);
        }

        /// <summary>
        /// Conteúdo do arquivo; null quando ele não existe.
        /// </summary>
        private static string LoadFile(string caminho)
        {
            // File.ReadAllText detects a byte-order mark and otherwise reads UTF-8. The text is
            // re-encoded as UTF-16 only by the callers.
            return File.Exists(caminho) ? File.ReadAllText(caminho) : null;
        }
    }
}
