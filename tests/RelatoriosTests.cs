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

        // Picks, in the screen's lookup of that name, the row the predicate matches.
        private static void Escolher<T>(Form tela, string nome, System.Predicate<T> linha)
        {
            var lookup = (DevExpress.XtraEditors.SearchLookUpEdit)tela.Controls.Find(nome, true).Single();
            lookup.ItemIndex = lookup.Properties.GetRows().Cast<T>().ToList().FindIndex(linha);
        }

        // The manufacturer report filter sends the picked employee and manufacturer and the period to the report as
        // "name=value" parameters, the dates in the filter's own "yyyy.MM.dd 00:00:00" shape.
        [Fact]
        public void Manufacturer_filter_sends_the_picked_employee_manufacturer_and_period()
        {
            BancoGestor.Criar();
            var funcionario = new Correntista { Nome = "Funcionario Fabricante", Usuario = "fabricante", Funcionario = true };
            funcionario.Salvar();
            int fabricante;
            using (var s = SessionFactory.OpenSession())
            using (var t = s.BeginTransaction())
            {
                var novo = new Gestor.Modelos.Estoque.Fabricante { Descricao = "Fabricante do relatorio" };
                s.Save(novo);
                t.Commit();
                fabricante = novo.Id;
            }

            using (var frm = new Gestor.TelasRelatorios.frmRelFabricante())
            {
                frm.Show();
                Escolher<Correntista>(frm, "glkFuncionario", c => c.Id == funcionario.Id);
                Escolher<Gestor.Modelos.Estoque.Fabricante>(frm, "glkFabricante", f => f.Id == fabricante);
                var periodo = (Gestor.Controles.FiltroPeriodo)frm.Controls.Find("filtroPeriodo", true).Single();
                periodo.DataInicial = new System.DateTime(2024, 3, 1);
                periodo.DataFinal = new System.DateTime(2024, 3, 31);
                frm.GerarRelatorio();

                Assert.Equal(new[] { "FuncionarioId=" + funcionario.Id, "fabricanteId=" + fabricante,
                    string.Format("DataInicio={0:yyyy.MM.dd 00:00:00}", new System.DateTime(2024, 3, 1)),
                    string.Format("DataFim={0:yyyy.MM.dd 00:00:00}", new System.DateTime(2024, 3, 31)) }, frm.Parametros.Take(4));
            }
        }

        // The salesperson commission filter lists the active employees; the one picked in the lookup goes to the
        // report as its salesperson parameter.
        [Fact]
        public void Salesperson_commission_filter_sends_the_picked_salesperson()
        {
            BancoGestor.Criar();
            var vendedor = new Correntista { Nome = "Vendedor Comissao", NomeFantasia = "VENDEDOR COMISSAO", Usuario = "comissao", Funcionario = true };
            vendedor.Salvar();

            using (var frm = new Gestor.TelasRelatorios.frmRelComissaoVendedor())
            {
                frm.Show();
                Escolher<Correntista>(frm, "slkpVendedor", c => c.Id == vendedor.Id);
                frm.GerarRelatorio();

                Assert.Contains("@vendedor " + vendedor.Id, frm.Parametros);
            }
        }

        // The receipt commission filter lists the active employees by id; the one picked in the lookup goes to the
        // report as CorrentistaId.
        [Fact]
        public void Receipt_commission_filter_sends_the_picked_account_holder()
        {
            BancoGestor.Criar();
            var funcionario = new Correntista { Nome = "Recebedor Comissao", Usuario = "recebedor", Funcionario = true };
            funcionario.Salvar();

            using (var frm = new Gestor.TelasRelatorios.frmRelComissaoRecebimento())
            {
                frm.Show();
                Escolher<Correntista>(frm, "correntista", c => c.Id == funcionario.Id);
                frm.GerarRelatorio();

                Assert.Contains("CorrentistaId = '" + funcionario.Id + "'", frm.Parametros);
            }
        }

        // The manifested-invoice report lists one supplier per recipient CNPJ/CPF of the manifestations, named by the
        // supplier name stored with that recipient (here two CNPJs of one supplier, so fewer names than recipients).
        [Fact]
        public void Manifested_invoice_filter_names_each_supplier_by_its_own_recipient()
        {
            BancoGestor.Criar();
            using (var s = SessionFactory.OpenSession())
            {
                s.CreateSQLQuery("CREATE TABLE MANIFESTACAO (DESTINATARIO VARCHAR(20), NOMEFORNECEDOR VARCHAR(60))").ExecuteUpdate();
                s.CreateSQLQuery("INSERT INTO MANIFESTACAO VALUES ('22', 'Distribuidora Sul'), ('11', 'Distribuidora Sul')").ExecuteUpdate();
            }

            using (var frm = new Gestor.TelasRelatorios.frmRelNotaFiscalManifestadas())
            {
                frm.Show();
                var fornecedores = (IEnumerable<Correntista>)((BindingSource)((DevExpress.XtraEditors.SearchLookUpEdit)frm.Controls.Find("chkBoxControl", true).Single()).Properties.DataSource).DataSource;
                Assert.Equal(new[] { "11 Distribuidora Sul", "22 Distribuidora Sul" }, fornecedores.Select(f => f.CPF_CNPJ + " " + f.RazaoSocial).OrderBy(f => f));
            }
        }
    }
}
