/*
 * Shows the stored NCM table figures and refreshes the table either from a remote download or from
 * a file the user picks. The Load event calls CarregaInformacoesBD, which fills the labels, keeps
 * the stored last-update date in UltimaAtualizacaoTabelaIBPT and resolves the domain in
 * _ArquivoNCM. The download path runs button, confirmation, ExecutaAtualizacao, each step wrapped
 * in Funcoes.AlteraRastreio. Both import paths reload the labels after a successful import, so the
 * next download compares against the new stored date.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Gestor.Classes;
using Gestor.Controllers.Fiscal;
using Gestor.Controllers.Sistema;
using Gestor.Utilitarios;
using Gestor.Views.Core;

namespace Gestor.Views.Fiscal
{
    public partial class frmAtualizacaoNCM : JanelaSemDados
    {
        /// <summary>
        /// Local update date that ExecutaAtualizacao compares with the remote date; it stays
        /// DateTime.MinValue until a stored value parses.
        /// </summary>
        private DateTime UltimaAtualizacaoTabelaIBPT;
        private NCMController _controller = new NCMController();
        private SistemaController _sistema = new SistemaController();

        private static string _ArquivoBase;
        /// <summary>
        /// Replaces "{Dominio}" in the remote file address; CarregaInformacoesBD sets it, so it
        /// must run before any download.
        /// </summary>
        private string _ArquivoNCM = string.Empty;

        public frmAtualizacaoNCM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Atualiza as informações da base de dados.
        /// </summary>
        private void CarregaInformacoesBD()
        {
            // Each of the three settings falls back to "Nenhum Registro" when empty.
            lblDadosBD.Text = _sistema.LerValor("TotalRegistros");
            lblDataDadosBD.Text = _sistema.LerValor("CarregadaEm");
            lblDataAtualizacao.Text = _sistema.LerValor("DataUltimaAtualizacao");

            if (string.IsNullOrEmpty(lblDadosBD.Text)) lblDadosBD.Text = "Nenhum Registro";
            if (string.IsNullOrEmpty(lblDataDadosBD.Text)) lblDataDadosBD.Text = "Nenhum Registro";
            // Only a non-empty value is parsed; a failed parse sets the field to
            // DateTime.MinValue, so any valid remote date then counts as new.
            if (!string.IsNullOrEmpty(lblDataAtualizacao.Text)) DateTime.TryParse(lblDataAtualizacao.Text, out UltimaAtualizacaoTabelaIBPT);
            else lblDataAtualizacao.Text = "Nenhum Registro";

            _ArquivoNCM = Funcoes.LerArquivoInformacoesAtualizacao().Dominio;
            // With no domain configured, the address template is filled with "padrao".
            if (string.IsNullOrEmpty(_ArquivoNCM)) _ArquivoNCM = "padrao";
        }

        private void btnDownloadBase_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation is asked inside the traced action, and the download is wrapped
                // in a second AlteraRastreio call.
                Funcoes.AlteraRastreio(this, new Action(ExecutorDownloadBase), "");
            }
            catch (Exception ex)
            {
                Alerta.Erro("Erro ao baixar Base de dados: ", ex.Message);
            }
        }

        private void ExecutorDownloadBase()
        {
            // Answering anything but Yes skips the download entirely.
            if (Alerta.Pergunta("Atualização de NCM", "Deseja atualizar a tabela de NCMs?") == DialogResult.Yes)
            {
                Funcoes.AlteraRastreio(this, new Action(ExecutaAtualizacao), "");
            }
        }

        private void ExecutaAtualizacao()
        {
            WebClient wc = new WebClient();
            try
            {
                string _ArquivoInformacoes = Path.GetTempFileName();
                wc.DownloadFile("https://atualizacoes.example/ncm/DadosTabelaNCM.ini", _ArquivoInformacoes);

                ArquivoINI ini = new ArquivoINI(_ArquivoInformacoes);
                DateTime UltimaAtualizacao = new DateTime();
                // A missing or unparsable remote date becomes DateTime.MinValue, so it matches a
                // local date that also failed to parse, and nothing is downloaded.
                DateTime.TryParse(ini.ValueInfo("DadosTabelaNCM", "DataUltimaAtualizacao"), out UltimaAtualizacao);

                // Any difference, earlier or later, triggers a download; equal dates fall through
                // to the "no updates" history entry.
                if (UltimaAtualizacao != UltimaAtualizacaoTabelaIBPT)
                {
                    // The "Arquivo" key holds an address template, e.g. "{Dominio}" becomes
                    // "padrao" when no domain is set.
                    string _EnderecoArquivoNCM = ini.ValueInfo("DadosTabelaNCM", "Arquivo").Replace("{Dominio}", _ArquivoNCM);
                    string _ArquivoNCMLocal = Path.GetTempFileName();
                    wc.DownloadFile(_EnderecoArquivoNCM, _ArquivoNCMLocal);

                    FileInfo _fileInfo = new FileInfo(_ArquivoNCMLocal);
                    // A missing or zero-length file falls through to the exception below instead
                    // of reaching the import.
                    if (File.Exists(_ArquivoNCMLocal))
                    {
                        if (_fileInfo.Length > 0)
                        {
                            RetornoImportacaoNCM _tabelaNCM = _controller.ImportarNCMGz(_ArquivoNCMLocal);
                            // A null result means the import did not apply, so the user is alerted
                            // and no exception is thrown.
                            if (_tabelaNCM != null)
                            {
                                Program.Historico.Gravar(string.Format("Ação executada pelo botão da janela de atualização de NCM. Registros: {0}, atualização: {1}, carga: {2}", _tabelaNCM.TotalRegistros, _tabelaNCM.UltimaAtualizacao, _tabelaNCM.CarregadaEm), null, null);
                                // Reloading also refreshes UltimaAtualizacaoTabelaIBPT, so an
                                // immediate second click finds no update.
                                CarregaInformacoesBD();
                                return;
                            }
                            else
                            {
                                Alerta.Erro("Tabela de NCMs", "Nenhuma alteração realizada. Entre em contato com o Suporte.");
                                return;
                            }
                        }
                    }
                    throw new Exception("Problema no arquivo de dados.");
                }
                Program.Historico.Gravar("Não foram encontradas atualizações na tabela de NCMs", null, null);
            }
            finally
            {
                // Runs on every path, including the early returns after import and the thrown
                // exception.
                if (wc != null) wc.Dispose();
            }
        }

        private void btnExportarTudo_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the file dialog, so declining never opens it.
            if (Alerta.Pergunta("Atualização de NCM", "Deseja atualizar a tabela de NCMs?") == DialogResult.Yes)
            {
                using (OpenFileDialog _arquivoSelecionado = new OpenFileDialog())
                {
                    if (_arquivoSelecionado.ShowDialog() == DialogResult.OK)
                    {
                        Funcoes.AlteraRastreio(this, () =>
                        {
                            // Uses the same importer as the download path, so the chosen file must
                            // have the format ImportarNCMGz expects.
                            RetornoImportacaoNCM _tabelaNCM = _controller.ImportarNCMGz(_arquivoSelecionado.FileName);
                            if (_tabelaNCM != null)
                            {
                                Program.Historico.Gravar(string.Format("Ação executada pelo botão da janela de atualização de NCM. Registros: {0}, atualização: {1}, carga: {2}", _tabelaNCM.TotalRegistros, _tabelaNCM.UltimaAtualizacao, _tabelaNCM.CarregadaEm), null, null);
                                CarregaInformacoesBD();
                                return;
                            }
                            Alerta.Erro("Tabela de NCMs", "Nenhuma alteração realizada. Entre em contato com o Suporte.");
                        }, "Importando tabela de NCMs");
                    }
                }
            }
        }

        private void frmAtualizacaoNCM_Load(object sender, EventArgs e)
        {
            CarregaInformacoesBD();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
