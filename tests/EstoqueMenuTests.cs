using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Gestor;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    // Stock menu items of frmPrincipal (Estoque, and Fiscal > Tipos de Movimentação), each run through its main action.
    public class EstoqueMenuTests
    {
        // Clicks the main menu item; while its modal screen is open the timer hands every open modal form to
        // "responder" (the screen, then its message boxes), which closes it when done.
        private static void Clicar(string item, Action<Form> responder)
        {
            var funcionario = AppInfo.Funcionario;
            var configuracao = AppInfo.Configuracao;
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            AppInfo.Configuracao.CarregarRegistrosPesquisa = true;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var aberta = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (aberta != null) responder(aberta);
            };
            try
            {
                using (var principal = new frmPrincipal())
                {
                    timer.Start();
                    principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == item).PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
                AppInfo.Funcionario = funcionario;
                AppInfo.Configuracao = configuracao;
            }
        }

        // Estoque > Substituir NCM: the products whose NCM is the one searched (typed as digits, stored with or
        // without dots) take the new NCM once the question is answered Yes; the others keep theirs.
        [Fact]
        public void Ncm_replacement_gives_the_products_of_the_searched_ncm_the_new_one()
        {
            BancoGestor.Criar();
            object semPontos, comPontos, outro;
            using (var sessao = SessionFactory.OpenSession())
            {
                semPontos = sessao.Save(new Produto { Descricao = "A", NCM = "84713012" });
                comPontos = sessao.Save(new Produto { Descricao = "B", NCM = "8471.30.12" });
                outro = sessao.Save(new Produto { Descricao = "C", NCM = "8471.30.19" });
                sessao.Flush();
            }
            Clicar("Substituir NCM", tela =>
            {
                if (!(tela is frmSubstituirNCM))
                {
                    tela.DialogResult = DialogResult.Yes;
                    return;
                }
                if (tela.Tag != null) return;
                tela.Tag = true;
                tela.Controls.Find("ncmBuscarSubstituir", true).Single().Text = "84713012";
                tela.Controls.Find("ncmSubstituir", true).Single().Text = "84713090";
                var botao = (DevExpress.XtraEditors.SimpleButton)tela.Controls.Find("btnLocalizarSubstituir", true).Single();
                tela.BeginInvoke((Action)(() => { botao.PerformClick(); tela.Close(); }));
            });
            using (var sessao = SessionFactory.OpenSession())
                Assert.Equal(new[] { "84713090", "84713090", "8471.30.19" }, new[] { semPontos, comPontos, outro }.Select(id => sessao.Get<Produto>(id).NCM));
        }

        // Fiscal > Tipos de Movimentação: the screen (Views.Outros.frmTipoMovimentacao, opened inside the main window)
        // adds a movement type and saves it in the tipo_movimentacao table.
        [Fact]
        public void Movement_type_screen_saves_a_new_type()
        {
            SchemaModelosTests.Migrar("estoque_tipomov");
            var funcionario = AppInfo.Funcionario;
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            Program.FormPrincipal = new frmPrincipal();
            try
            {
                using (var principal = Program.FormPrincipal)
                {
                    principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Tipos de Movimentação").PerformClick();
                    var tela = principal.MdiChildren.OfType<Gestor.Views.Outros.frmTipoMovimentacao>().Single();
                    tela.Incluir();
                    var registro = tela.RegistroAtual<Gestor.Models.Outros.TipoMovimentacao>();
                    registro.Grupo = "VENDAS";
                    registro.GerarFinanceiro = true;
                    tela.Salvar(true);
                }
            }
            finally
            {
                AppInfo.Funcionario = funcionario;
            }
            using (var cx = new MySql.Data.MySqlClient.MySqlConnection("Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None;Database=estoque_tipomov"))
                Assert.Equal("VENDAS", Dapper.SqlMapper.QuerySingle<string>(cx, "SELECT grupo FROM tipo_movimentacao WHERE gerar_financeiro = 1"));
        }
    }
}
