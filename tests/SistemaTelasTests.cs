using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Gestor;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class SistemaTelasTests : System.IDisposable
    {
        // The employee these tests log in is put back afterwards: orders saved later take AppInfo.Funcionario.
        private readonly Gestor.Modelos.Correntista funcionario = Gestor.AppInfo.Funcionario;
        public void Dispose() { Gestor.AppInfo.Funcionario = funcionario; }

        // Main menu "Vendas > Agendamentos" opens the appointment search modally; a timer closes it once it is shown.
        [Fact]
        public void Appointments_menu_item_opens_the_appointment_search()
        {
            BancoGestor.Criar();
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            Program.FormPrincipal = new frmPrincipal();
            using (var principal = Program.FormPrincipal)
            using (var timer = new Timer { Interval = 200 })
            {
                Form aberta = null;
                timer.Tick += (s, e) =>
                {
                    aberta = Application.OpenForms.OfType<Gestor.Pesquisas.frmPesquisarAgendamento>().FirstOrDefault();
                    if (aberta != null) { timer.Stop(); aberta.Close(); }
                };
                timer.Start();
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Agendamentos").PerformClick();
                Assert.NotNull(aberta);
                Assert.Equal("Agendamento - Pesquisa", aberta.Text);
            }
        }

        // The set-up wizard (Program opens it on a base with no configuration): opening its "Dados iniciais" page counts
        // each table over the wizard's session and checks (greys out) the tables that already hold rows; the city table,
        // short of its 5570 rows (here empty), stays offered for loading.
        [Fact]
        public void Setup_wizard_initial_data_page_checks_the_tables_that_already_hold_rows()
        {
            BancoGestor.Criar();
            using (var s = SessionFactory.OpenSession())
            using (var t = s.BeginTransaction())
            {
                s.Save(new Pais { Nome = "Brasil", Codigo = "1058" });
                t.Commit();
            }
            using (var form = new frmAssistenteConfiguracao())
            {
                Campo(form, "session").SetValue(form, SessionFactory.OpenSession());
                form.Show();
                ((WizardControl)Campo(form, "wizard").GetValue(form)).SelectedPage = (BaseWizardPage)Campo(form, "welcomePage").GetValue(form);
                var itens = ((CheckedListBoxControl)Campo(form, "checkedListBoxControlItens").GetValue(form)).Items;
                var paises = itens[10];
                Assert.False(paises.Enabled);
                Assert.Equal(CheckState.Checked, paises.CheckState);
                Assert.True(itens[0].Enabled);
                Assert.Equal(CheckState.Unchecked, itens[0].CheckState);
                Assert.True(form.Enabled);
            }
        }

        // The employee password screen (CRUDController.AutenticarFuncionario opens it) finds the Pessoa whose stored MD5
        // password matches the typed one and closes with OK and that employee.
        [Fact]
        public void Password_screen_authenticates_the_employee_with_the_typed_password()
        {
            const string servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";
            using (var cx = new MySqlConnection(servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS teste_sistema_senha", "CREATE DATABASE teste_sistema_senha", "USE teste_sistema_senha",
                    "CREATE TABLE Pessoa (Id INT PRIMARY KEY, Nome VARCHAR(40), Apelido VARCHAR(20), Administrador BIT, Ativo BIT, senha VARCHAR(32))",
                    "INSERT INTO Pessoa VALUES (1, 'Ana', 'ana', 0, 1, MD5('outra')), (2, 'Bruno', 'bruno', 1, 1, MD5('s3nh@'))",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Conexao.SetConexao(new MySqlConnection(servidor + ";Database=teste_sistema_senha"));

            using (var form = new Gestor.Views.Permissao.frmAutenticacaoSenha())
            {
                form.Show();
                form.Controls.Find("txtSenha", true).Single().Text = "s3nh@";
                ((SimpleButton)form.Controls.Find("btnConfirmar", true).Single()).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Bruno", form.Funcionario.Nome);
            }
        }

        // The sale password screen (the quote search opens it when a sale password is required) finds the employee whose
        // sale password is the one typed, here a number that is also another employee's record id.
        [Fact]
        public void Sale_password_screen_finds_the_employee_by_the_typed_sale_password()
        {
            BancoGestor.Criar();
            var ana = new Correntista { Nome = "Ana", Usuario = "ana", Funcionario = true };
            ana.Salvar();
            var bruno = new Correntista { Nome = "Bruno", Usuario = "bruno", Funcionario = true, SenhaVenda = ana.Id.ToString() };
            bruno.Salvar();

            using (var form = new frmSenhaVenda())
            using (var timer = new Timer { Interval = 200 })
            {
                // A refused password is shown in a message box; the timer closes it so that the test goes on.
                timer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                timer.Start();
                form.Show();
                form.Controls.Find("txtSenha", true).Single().Text = ana.Id.ToString();
                ((SimpleButton)form.Controls.Find("Salvar", true).Single()).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(bruno.Id, form.Funcionario.Id);
            }
        }

        // The start splash (frmInicializacao): the message and the progress bar lie in front of the white panel that fills
        // the window, so they can be seen.
        [Fact]
        public void Start_splash_shows_the_message_and_progress_bar_in_front_of_its_panel()
        {
            using (var splash = new Gestor.Views.Sistema.frmInicializacao())
            {
                var painel = splash.Controls.IndexOfKey("lytControles");
                Assert.True(splash.Controls.IndexOfKey("txtMensagem") < painel && splash.Controls.IndexOfKey("barMensagem") < painel);
            }
        }

        private static System.Reflection.FieldInfo Campo(object form, string nome)
        {
            return form.GetType().GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        }
    }
}
