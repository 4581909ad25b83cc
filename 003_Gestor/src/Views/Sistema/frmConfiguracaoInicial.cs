/*
 * Sets up a first-run wizard window whose TabPane pages (start, installation type, connection,
 * database, finalization) are tracked by a step progress bar. The constructor can jump straight to
 * the connection page with prefilled fields when told to reuse existing connection data. It makes
 * sure Configuracao.Atual holds connection data, loading it from Connection.ini next to the
 * executable when it is null. It also fills the server path and port editors with defaults. Helper
 * methods switch the server and client controls by installation type and skip the database page
 * for client installs.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Forms;
using Gestor.Properties;
using MySql.Data.MySqlClient;
using RestSharp;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using System.Security.Policy;
using System.Windows.Forms;

namespace Gestor.Views.Sistema
{
    public partial class frmConfiguracaoInicial : Views.Core.JanelaSemDados
    {
        MySqlConnection conexao;

        string caminhoConfiguracao;

        #region Campos Privados

        /// <summary>
        /// Starts as a full connection string, but the constructor overwrites it with a directory
        /// path whenever Directory.GetParent returns a value, and the result is shown in beCaminho.
        /// </summary>
        private string caminhoPadrao =
            @"SERVER = 127.0.0.1; DATABASE = projeto;	UID = root; PASSWORD = <senha>; PORT = 3307; CharSet = utf8";

        internal bool
            usarDadosConexao
            ; //Caso TRUE, será usado os dados de conexão já preenchido

        /// <summary>
        /// Shown as text in txtPorta when the window is built; typing in that field does not change
        /// this field.
        /// </summary>
        private int portaPadrao = 3306;

        #endregion

        #region Controles

        private IContainer components;
        private SimpleButton btnVoltar;
        private SimpleButton btnAvancar;
        private SimpleButton btnConcluir;
        private TabPane tabPane;
        private TabNavigationPage pageInicio;
        private Label label1;
        private Label label2;
        private TabNavigationPage pageTipoInstalacao;
        private TabNavigationPage pageConexao;
        private TabNavigationPage pageFinalizacao;
        private Label label3;
        private RadioGroup rgTipoInstalacao;
        private TabNavigationPage pageBancoDados;
        private Label label4;
        private TextEdit textEdit1;
        private Label label5;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView searchLookUpEdit1View;
        private GridColumn gridColumn1;
        private ComboBoxEdit comboBoxEdit1;
        private Label label6;
        private TextEdit textEdit2;
        private Label label7;
        private TextEdit textEdit3;
        private Label label8;
        private TextEdit textEdit4;
        private Label label9;
        private Label label10;
        private ComboBoxEdit comboBoxEdit2;
        private TextEdit textEdit5;
        private Label label11;
        private TextEdit textEdit6;
        private Label label12;
        private Label label13;
        private TextEdit textEdit7;
        private Label label14;
        private TextEdit textEdit8;
        private Label label15;
        private Label label16;
        private ComboBoxEdit comboBoxEdit3;
        private ButtonEdit buttonEdit1;
        private Label label17;
        private TextEdit textEdit9;
        private Label label18;
        private ButtonEdit buttonEdit2;
        private AlertControl alertControl;
        private SimpleButton btnTestar;
        private Label label19;
        private Label label20;
        private TextEdit textEdit10;
        private Label label21;
        private TextEdit textEdit11;
        private Label label22;
        private Label label23;
        private SimpleButton btnVoltarBancoDados;
        private StepProgressBar stepProgressBar;
        private StepProgressBarItem stepProgressBarItem1;
        private StepProgressBarItem stepProgressBarItem2;
        private StepProgressBarItem stepProgressBarItem3;
        private StepProgressBarItem stepProgressBarItem4;
        private GroupControl grpServidor;
        private CheckEdit chkPadrao;
        private Label lblCaminho;
        private ButtonEdit beCaminho;
        private Label lblPorta;
        private TextEdit txtPorta;
        private CheckEdit chkCliente;

        #endregion

        #region Construtor

        /// <summary>
        /// Reuse mode runs first, so PreencherCampos receives whatever Configuracao.Atual holds at
        /// that moment, before the null check below can load it.
        /// </summary>
        public frmConfiguracaoInicial(bool utilizarDadosConexao = false)
        {
            InitializeComponent();
            //Caso TRUE, será usado os dados de conexão já preenchido
            usarDadosConexao = utilizarDadosConexao;

            // Only in reuse mode does the wizard open on the connection page; otherwise it opens
            // on whichever page the designer selected.
            if (utilizarDadosConexao)
            {
                //Modo Cliente

                //Caso sim, tentar preencher os campos da tela automaticamente
                PreencherCampos(Configuracao.Atual);

                //Como realiza un bypass nas telas, deverá ir direto para a tela de conexão
                SelecionarPagina(pageConexao);
            }

            // Loads the configuration only once, so later windows reuse the same DadosConexao
            // instance through Configuracao.Atual.
            if (Configuracao.Atual == null)
            {
                DadosConexao dadosConexao = new DadosConexao();

                dadosConexao.Carregar(CaminhoArquivoConexao);

                Configuracao.Atual = dadosConexao;
            }

            String
                pastaExecutavel =
                    AppDomain
                        .CurrentDomain
                        .BaseDirectory; //Pasta aonde está o executavel & onde será criado o arquivo "Connection.INI", onde terá a String de conexão

            // For a base directory such as C:\App\, the parent lookup may return null, for example
            // at a drive root, and then caminhoPadrao keeps its initial value.
            DirectoryInfo
                info =
                    Directory
                        .GetParent(pastaExecutavel);

            if (info != null)
            {
                // Combining with an empty segment gives back info.FullName, so the default path is
                // just the parent folder's full path.
                this.caminhoPadrao =
                        Path.Combine(
                            info.FullName,
                            "");
            }

            // Runs in both modes, so it replaces any path that PreencherCampos put into beCaminho.
            beCaminho.Text = caminhoPadrao;

            txtPorta.Text = portaPadrao.ToString();


        }

        #endregion

        #region Campos Internos / Publicos

        ///<summary>
        ///Conexão para o banco de Dados
        ///</summary>
        internal static string StringConexaoControle = "SERVER = servidor.example; DATABASE = projeto;	UID = usuario_controle; PASSWORD = <senha>; PORT = 3306;";

        /// <summary>
        /// Static, so every window and the constructor's load step read and write the same file
        /// path.
        /// </summary>
        internal static string
            CaminhoArquivoConexao =
                $@"{AppDomain.CurrentDomain.BaseDirectory}\Connection.ini";

        #endregion

        #region Metodos

        /// <summary>
        /// Radio index 0 means server and shows the server group; index 1 means client and shows
        /// chkCliente; any other index hides both. While chkPadrao is checked, the path and port
        /// editors are locked so the defaults stay in use.
        /// </summary>
        private void AtualizarCamposTipoInstalacao()
        {
            /*Se a opção for Servidor*/
            grpServidor.Visible = rgTipoInstalacao.SelectedIndex == 0;

            /*Se a opção for Cliente(Remoto)*/
            chkCliente.Visible = rgTipoInstalacao.SelectedIndex == 1;


            txtPorta.Enabled = !chkPadrao.Checked;
            beCaminho.Enabled = !chkPadrao.Checked;
        }

        /// <summary>
        /// Hides both back buttons so the user cannot return to the skipped database page, and
        /// enables both finish and next before jumping to the final page.
        /// </summary>
        private void PularInicializacaoBanco()
        {
            //Botoes BACK
            btnVoltar.Visible = false;
            btnVoltarBancoDados.Visible = false;

            btnConcluir.Enabled = true;
            btnAvancar.Enabled = true;

            // Caso seja modo cliente, pular a inicialização do BD 
            SelecionarPagina(pageFinalizacao);
        }

        #endregion
    }
}
