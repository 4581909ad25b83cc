using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Gestor;
using Gestor.Classes;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class RelatoriosTests : System.IDisposable
    {
        // The employee these tests log in is put back afterwards: orders saved later take AppInfo.Funcionario.
        private readonly Gestor.Modelos.Correntista funcionario = Gestor.AppInfo.Funcionario;
        public void Dispose() { Gestor.AppInfo.Funcionario = funcionario; }

        // "Sistema > Relatórios Locais": the screen opens with the reports that can be run (directory entries left out)
        // in its search field and the local queue, which nothing fills, empty.
        [Fact]
        public void Local_reports_menu_opens_the_screen_with_the_runnable_reports_and_an_empty_queue()
        {
            BancoGestor.Criar();
            using (var s = SessionFactory.OpenSession())
            using (var t = s.BeginTransaction())
            {
                s.CreateSQLQuery("DELETE FROM Relatorios").ExecuteUpdate();
                s.Save(new Relatorio { Descricao = "Vendas do dia", ConteudoRelatorio = new byte[] { 1 } });
                s.Save(new Relatorio { Descricao = "Pasta de vendas", Diretorio = true });
                t.Commit();
            }

            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            Program.FormPrincipal = new frmPrincipal();
            using (var principal = Program.FormPrincipal)
            {
                List<string> relatorios = null;
                List<RelatorioLocal> fila = null;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (o, e) =>
                {
                    var tela = Application.OpenForms.OfType<frmRelatorioLocal>().FirstOrDefault();
                    if (tela == null) return;
                    timer.Stop();
                    var pesquisa = (DevExpress.XtraEditors.SearchLookUpEdit)tela.Controls.Find("txtNomeRelatorio", true).Single();
                    relatorios = ((IEnumerable<Relatorio>)((BindingSource)pesquisa.Properties.DataSource).DataSource).Select(r => r.Descricao).ToList();
                    fila = ((DevExpress.XtraGrid.GridControl)tela.Controls.Find("gridControl", true).Single()).DataSource as List<RelatorioLocal>;
                    tela.DialogResult = DialogResult.OK;
                };
                timer.Start();
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Relatórios Locais").PerformClick();
                timer.Dispose();

                Assert.Equal(new[] { "Vendas do dia" }, relatorios);
                Assert.Empty(fila);
            }
        }

        // The cash-flow report filter lists the bank accounts and sends the period and the chosen account to the report
        // as "name=value" parameters, then closes with OK for the caller to run the report.
        [Fact]
        public void Cash_flow_filter_sends_the_period_and_the_chosen_account()
        {
            BancoGestor.Criar();
            int id;
            using (var s = SessionFactory.OpenSession())
            using (var t = s.BeginTransaction())
            {
                var nova = new ContaCorrente { NomeConta = "Conta movimento", Instrucao1 = "", Instrucao2 = "" };
                s.Save(nova);
                t.Commit();
                id = nova.Id;
            }

            using (var frm = new Gestor.TelasRelatorios.frmRelFluxoCaixa())
            {
                var conta = (DevExpress.XtraEditors.SearchLookUpEdit)frm.Controls.Find("searchLookUpEdit1", true).Single();
                conta.EditValue = ((IEnumerable<ContaCorrente>)((BindingSource)conta.Properties.DataSource).DataSource).Single(c => c.Id == id);
                frm.GerarRelatorio();

                Assert.Equal(3, frm.Parametros.Count);
                Assert.StartsWith("@inicioVencimento=", frm.Parametros[0]);
                Assert.StartsWith("@fimVencimento=", frm.Parametros[1]);
                Assert.Equal("@ContaBancaria=" + id, frm.Parametros[2]);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
