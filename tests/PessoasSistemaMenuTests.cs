using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Gestor;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    // Cadastros/Sistema menus (people and system screens): each opens its screen as its frmPrincipal handler does and
    // runs the screen's main action over rows of the test's own.
    public class PessoasSistemaMenuTests : IDisposable
    {
        private readonly Correntista funcionario = AppInfo.Funcionario;
        private readonly Configuracao configuracao = AppInfo.Configuracao;
        public void Dispose() { AppInfo.Funcionario = funcionario; AppInfo.Configuracao = configuracao; }

        // Clicks the main-menu item; a timer hands the modal screen of type T to the test once it is shown, then closes it.
        private static void Clicar<T>(string item, Action<T> acao) where T : Form
        {
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            Exception erro = null;
            bool feito = false;
            using (var timer = new Timer { Interval = 100 })
            using (var principal = new frmPrincipal())
            {
                timer.Tick += (s, e) =>
                {
                    var tela = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (tela == null || feito) return;
                    feito = true;
                    timer.Stop();
                    try { acao(tela); } catch (Exception ex) { erro = ex; }
                    if (tela.DialogResult == DialogResult.None) tela.Close();
                };
                timer.Start();
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == item).PerformClick();
            }
            Assert.True(feito);
            if (erro != null) throw new Exception(erro.Message, erro);
        }

        // Sistema > Conexões com o Banco de Dados: a connection added on the screen (Adicionar, its fields typed)
        // is written to conexoes.ini by Salvar, which then asks whether to restart and, answered Yes, closes with Yes.
        [Fact]
        public void Connection_manager_saves_the_added_connection()
        {
            ComConexoesIni(() =>
            {
                System.IO.File.Delete("conexoes.ini");
                DialogResult resultado = DialogResult.None;
                Clicar<frmGerenciarConexaoDB>("Conexões com o Banco de Dados", tela => resultado = AdicionarESalvar(tela, DialogResult.Yes));
                Assert.Equal(DialogResult.Yes, resultado);
                var conexao = Gestor.Ferramentas.Utilitarios.CarregarConexoes().Single();
                Assert.Equal(new[] { "FILIAL", "10.0.0.7", "caixa" }, new[] { conexao.Descricao, conexao.Servidor, conexao.Usuario });
            });
        }

        // Adicionar after a saved connection was clicked: what is then typed goes to the new entry, not to the clicked
        // one; answering No to the restart question leaves the screen open (the list is saved all the same).
        [Fact]
        public void Connection_manager_types_into_the_added_connection_and_stays_open_on_No()
        {
            ComConexoesIni(() =>
            {
                Gestor.Ferramentas.Utilitarios.SalvarConexoes(new System.Collections.Generic.List<Gestor.Classes.DadosConexao>
                    { new Gestor.Classes.DadosConexao { Descricao = "MATRIZ", Servidor = "10.0.0.1", Usuario = "root" } });
                DialogResult resultado = DialogResult.None;
                Clicar<frmGerenciarConexaoDB>("Conexões com o Banco de Dados", tela =>
                {
                    var lista = (DevExpress.XtraEditors.ListBoxControl)tela.Controls.Find("lcbUrl", true).Single();
                    lista.SelectedIndex = 0;
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lista, new object[] { EventArgs.Empty });
                    resultado = AdicionarESalvar(tela, DialogResult.No);
                });
                Assert.Equal(DialogResult.None, resultado);
                Assert.Equal(new[] { "MATRIZ 10.0.0.1 root", "FILIAL 10.0.0.7 caixa" },
                    Gestor.Ferramentas.Utilitarios.CarregarConexoes().Select(c => c.Descricao + " " + c.Servidor + " " + c.Usuario));
            });
        }

        // Runs a connection-manager test and puts back the conexoes.ini it found.
        private static void ComConexoesIni(Action teste)
        {
            string anterior = System.IO.File.Exists("conexoes.ini") ? System.IO.File.ReadAllText("conexoes.ini") : null;
            try
            {
                teste();
            }
            finally
            {
                System.IO.File.Delete("conexoes.ini");
                if (anterior != null) System.IO.File.WriteAllText("conexoes.ini", anterior);
            }
        }

        // Adicionar, the new connection's fields typed (FILIAL, 10.0.0.7, caixa), Salvar with the restart question
        // answered; gives the screen's result.
        private static DialogResult AdicionarESalvar(frmGerenciarConexaoDB tela, DialogResult resposta)
        {
            ((DevExpress.XtraEditors.SimpleButton)tela.Controls.Find("btnAdicionar", true).Single()).PerformClick();
            tela.Controls.Find("txtDescricao", true).Single().Text = "FILIAL";
            tela.Controls.Find("txtHost", true).Single().Text = "10.0.0.7";
            tela.Controls.Find("txtUsuario", true).Single().Text = "caixa";
            Fechar<Form>(f => f != tela, caixa => caixa.DialogResult = resposta);
            ((DevExpress.XtraEditors.SimpleButton)tela.Controls.Find("btnSalvar", true).Single()).PerformClick();
            return tela.DialogResult;
        }

        // Sistema > Relatórios: a report chosen in frmSelecionarRelatorio (Cadastrar) for the selected screen is saved as its
        // JanelaRelatorio, which the screen lists when that screen is selected again.
        [Fact]
        public void Report_window_links_the_chosen_report_to_the_selected_screen()
        {
            PesquisasFinanceiroFiscalTests.Banco("sistema_relatorio", new[] { typeof(Relatorio), typeof(JanelaRelatorio) },
                new Relatorio { Descricao = "Ficha do cliente", CodigoInterno = "FICHA" });
            string[] listados = null;
            Clicar<frmJanelaRelatorio>("Relatórios", tela =>
            {
                var telas = (DevExpress.XtraEditors.ListBoxControl)tela.Controls.Find("listaformularios", true).Single();
                int correntista = telas.Items.IndexOf(typeof(frmCorrentista).FullName);
                telas.SelectedIndex = correntista;
                Fechar<frmSelecionarRelatorio>(escolha => true, escolha =>
                {
                    escolha.cbxRelatorios.SelectedIndex = 0;
                    escolha.AcceptButton.PerformClick();
                });
                ((DevExpress.XtraEditors.SimpleButton)tela.Controls.Find("sbtCadastrarRelatorio", true).Single()).PerformClick();
                telas.SelectedIndex = correntista - 1;
                telas.SelectedIndex = correntista;
                listados = ((DevExpress.XtraEditors.ListBoxControl)tela.Controls.Find("listaReltaodiponiveis", true).Single()).Items.Cast<JanelaRelatorio>()
                    .Select(r => r.CodigoRelatorio + " " + r.DescricaoRelatorio).ToArray();
            });
            Assert.Equal(new[] { "FICHA Ficha do cliente" }, listados);
        }

        // Sistema > Assistente de Ajuda: the help window shows the help texts of the settings (AjudaConst).
        [Fact]
        public void Help_assistant_shows_the_settings_help_texts()
        {
            string texto = null;
            Clicar<frmAssistentAjuda>("Assistente de Ajuda", tela => texto = tela.Controls.Find("memAjuda", true).Single().Text);
            Assert.Contains(Gestor.Ferramentas.AjudaConst.CONFIG_BLOQUEAR_VENDA_PRODUTOS_SEM_ESTOQUE, texto);
        }

        // The national-registry look-up the company screen opens (frmConsultarDadosReceitaFederal): its cancel button closes
        // it with Cancel, so the company keeps what was typed.
        [Fact]
        public void Registry_lookup_cancel_button_closes_it_with_cancel()
        {
            using (var tela = new frmConsultarDadosReceitaFederal(Gestor.Enums.TipoPessoaEnum.Juridica, "11222333000181", "RO"))
            {
                tela.Show();
                ((DevExpress.XtraEditors.SimpleButton)tela.Controls.Find("btnCancelar", true).Single()).PerformClick();
                Assert.Equal(DialogResult.Cancel, tela.DialogResult);
            }
        }

        // Closes (or answers through fechar), once shown, the modal dialog a screen's action opens.
        private static void Fechar<T>(Func<T, bool> qual, Action<T> fechar = null) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var caixa = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && qual(f));
                if (caixa == null) return;
                timer.Dispose();
                if (fechar != null) fechar(caixa); else caixa.Close();
            };
            timer.Start();
        }
    }
}
