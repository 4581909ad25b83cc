using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Abstractions;
using Gestor.Infrastructure.Bootstrap;

namespace Gestor
{
    /// <summary>
    /// Início do Gestor: executa as etapas de inicialização (conexão, configuração, adaptação do
    /// banco, atualização, licença e relatórios), faz o login e abre a janela principal.
    /// </summary>
    public static partial class Program
    {
        public static frmPrincipal FormPrincipal;

        public static frmPrincipal Principal { get { return FormPrincipal; } }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!Iniciar(args))
                return;

            FormPrincipal = new frmPrincipal();
            Application.Run(FormPrincipal);
        }

        /// <summary>
        /// As etapas na ordem que suas dependências pedem; false quando a licença manda encerrar
        /// ou o login é cancelado.
        /// </summary>
        public static bool Iniciar(string[] args)
        {
            var contexto = new ContextoInicializacao(args);

            var conexao = new ConnectionBootstrapper();
            conexao.Executar(contexto);

            var configuracao = new ConfigurationBootstrapper();
            configuracao.Executar(contexto);

            // Banco sem configuração: o assistente grava a empresa e o primeiro funcionário.
            if (!configuracao.EstaConfigurada)
            {
                using (var assistente = new frmAssistenteConfiguracao())
                    assistente.ShowDialog();
                configuracao.Executar(contexto);
                if (!configuracao.EstaConfigurada)
                    return false;
            }

            new MigrationBootstrapper(conexao.GerarSqlAdaptacao).Executar(contexto);
            new UpdateBootstrapper().Executar(contexto);

            var licenca = new LicenseBootstrapper(configuracao.Configuracao.CNPJ_CPF);
            licenca.Executar(contexto);
            if (licenca.DeveAbortar)
                return false;

            new ReportBootstrapper().Executar(contexto);

            // Sem nenhum usuário na base, o usuário padrão é criado (Correntista.CriarUsuarioPadrao).
            if (UnitOfWork.CurrentSession.QueryOver<Modelos.Correntista>().Where(c => c.Usuario != null).RowCount() == 0)
                Modelos.Correntista.CriarUsuarioPadrao();

            using (var login = new frmLoginInterface7())
                if (login.ShowDialog() == DialogResult.OK)
                    AppInfo.Funcionario = login.Funcionario;

            return AppInfo.Funcionario != null;
        }

        public static frmPrincipal ObterPrincipal()
        {
            return FormPrincipal;
        }

        /// <summary>
        /// A janela filha ativa da principal, ou a janela ativa quando não há principal.
        /// </summary>
        public static Form TelaAtiva()
        {
            if (FormPrincipal != null && FormPrincipal.ActiveMdiChild != null)
                return FormPrincipal.ActiveMdiChild;
            return Form.ActiveForm ?? FormPrincipal;
        }

        public static void SairSistema(Form form)
        {
            if (MessageBox.Show(form, "Deseja sair do sistema?", TituloSistema, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Application.Exit();
        }

        private sealed class ContextoInicializacao : IBootstrapContext
        {
            public ContextoInicializacao(string[] args)
            {
                Args = args;
                Parametros = new Dictionary<string, string>();
            }

            public IReadOnlyList<string> Args { get; private set; }

            public IReadOnlyDictionary<string, string> Parametros { get; private set; }
        }
    }
}
