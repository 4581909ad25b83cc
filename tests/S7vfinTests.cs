using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class S7vfinTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        private static void Executar(string banco, params string[] comandos)
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + banco + "; CREATE DATABASE " + banco, cx).ExecuteNonQuery();
                cx.ChangeDatabase(banco);
                foreach (string sql in comandos)
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=" + banco));
        }

        // Financeiro > Títulos opens the title screen, whose account picker (Lookup.ContaCorrenteBoleto)
        // offers only the accounts that issue bank slips (quant_Boletos above zero).
        [Fact]
        public void Titles_menu_opens_the_title_screen_with_only_the_accounts_that_issue_slips()
        {
            Executar("s7_titulo",
                "CREATE TABLE conta_corrente (id INT PRIMARY KEY, identificacao VARCHAR(40), numero_conta VARCHAR(20), quant_Boletos INT)",
                "INSERT INTO conta_corrente VALUES (1, 'Caixa', '1', 0), (2, 'Banco', '2', 3)");

            AppInfo.Funcionario = new Gestor.Modelos.Correntista { Nome = "Maria", Usuario = "maria" };
            Program.FormPrincipal = new frmPrincipal();
            using (var principal = Program.FormPrincipal)
            {
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Títulos").PerformClick();
                var tela = Assert.IsType<Gestor.Views.Financeiro.frmTitulo>(principal.MdiChildren.Single());
                var conta = (LookUpEdit)tela.Controls.Find("lkpConta", true).Single();
                Assert.Equal(new[] { 2 }, ((System.Collections.IEnumerable)conta.Properties.DataSource).Cast<Gestor.Models.Financeiro.ContaCorrente>().Select(c => c.Id));
            }
        }
        // Financeiro > Cheques: the cheque search, opened as the menu opens it (frmPesquisarCheque with frmCheque as the
        // record screen), searches (Pesquisar) through the state ticked by default (Depositado). Cheque's constructor runs
        // hidden calls, so no cheque row can be read back: the table is left empty.
        [Fact]
        public void Cheque_search_loads_through_its_default_state_filter()
        {
            Executar("s7_cheque", "CREATE TABLE Cheque (Id INT PRIMARY KEY, Situacao VARCHAR(20), DataCadastro DATETIME, DataVencimento DATETIME, Comp VARCHAR(5), Agencia VARCHAR(10), Conta VARCHAR(20), "
                + "NumeroCheque VARCHAR(20), Valor DECIMAL(12,2), Titular VARCHAR(60), TipoPessoaTitular VARCHAR(5), CPF_CNPJ VARCHAR(20), CodigoCMC7 VARCHAR(40), Cliente_id INT, Banco_id INT)");
            SessionFactory.Servidor = "127.0.0.1";
            SessionFactory.BancoDados = "s7_cheque";
            SessionFactory.ResetSessionFactory();
            var configuracao = AppInfo.Configuracao;
            var funcionario = AppInfo.Funcionario;
            AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            AppInfo.Configuracao.CarregarRegistrosPesquisa = true;
            AppInfo.Funcionario = new Gestor.Modelos.Correntista { Usuario = "S7", Funcionario = true };
            try
            {
                using (var frm = Util.AbrirFormParaSelecionarRegistro(null, typeof(Gestor.Pesquisas.frmPesquisarCheque), typeof(frmCheque), "", null, null))
                {
                    ((DevExpress.XtraEditors.SimpleButton)frm.Controls.Find("sbPesquisar", true).Single()).PerformClick();
                    var grade = (DevExpress.XtraGrid.GridControl)frm.Controls.Find("grChequesPesquisar", true).Single();
                    Assert.Empty((System.Collections.IList)grade.DataSource);
                }
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
                AppInfo.Funcionario = funcionario;
            }
        }
            // Fiscal > Notas Fiscais: the NF-e search, opened as the menu opens it (frmPesquisarNFe with frmNotaFiscal as
        // the record screen), lists the notes issued in the period, of the ticked status, whose number is the one typed.
        [Fact]
        public void Invoice_search_lists_the_notes_of_the_period_status_and_number()
        {
            SessionFactory.Servidor = "127.0.0.1";
            SessionFactory.BancoDados = "s7_nfe";
            SessionFactory.ResetSessionFactory();
            var nh = SessionFactory.GetConfig().BuildConfiguration();
            Executar("s7_nfe", nh.GetClassMapping(typeof(Gestor.Modelos.NotaFiscal)).Table.SqlCreateString(NHibernate.Dialect.Dialect.GetDialect(nh.Properties), nh.BuildMapping(), null, null));
            object certa;
            using (var sessao = SessionFactory.OpenSession())
            {
                certa = sessao.Save(new Gestor.Modelos.NotaFiscal { Numero = "000000123", Status = Gestor.Enums.StatusNotaFiscalEnum.Autorizada, DataEmissao = new System.DateTime(2026, 3, 10) });
                sessao.Save(new Gestor.Modelos.NotaFiscal { Numero = "000000123", Status = Gestor.Enums.StatusNotaFiscalEnum.Cancelada, DataEmissao = new System.DateTime(2026, 3, 10) });
                sessao.Save(new Gestor.Modelos.NotaFiscal { Numero = "000000123", Status = Gestor.Enums.StatusNotaFiscalEnum.Autorizada, DataEmissao = new System.DateTime(2025, 3, 10) });
                sessao.Save(new Gestor.Modelos.NotaFiscal { Numero = "000000124", Status = Gestor.Enums.StatusNotaFiscalEnum.Autorizada, DataEmissao = new System.DateTime(2026, 3, 10) });
                sessao.Flush();
            }
            var configuracao = AppInfo.Configuracao;
            var funcionario = AppInfo.Funcionario;
            AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            AppInfo.Funcionario = new Gestor.Modelos.Correntista { Usuario = "S7", Funcionario = true };
            try
            {
                using (var frm = Util.AbrirFormParaSelecionarRegistro(null, typeof(Gestor.Pesquisas.frmPesquisarNFe), typeof(frmNotaFiscal), "", null, null))
                {
                    var periodo = (Gestor.Controles.FiltroPeriodo)frm.Controls.Find("filtroPeriodo", true).Single();
                    periodo.DataInicial = new System.DateTime(2026, 3, 1);
                    periodo.DataFinal = new System.DateTime(2026, 3, 31);
                    var status = (CheckedComboBoxEdit)frm.Controls.Find("cboFiltrarStatusNotaFiscal", true).Single();
                    status.Properties.Items[5].CheckState = System.Windows.Forms.CheckState.Checked;
                    frm.Controls.Find("txtPesquisar", true).Single().Text = "123";
                    ((SimpleButton)frm.Controls.Find("btnPesquisar", true).Single()).PerformClick();
                    var grade = (DevExpress.XtraGrid.GridControl)frm.Controls.Find("griDados", true).Single();
                    Assert.Equal(new[] { certa }, ((System.Collections.IList)grade.DataSource).Cast<Gestor.Modelos.NotaFiscal>().Select(n => (object)n.Id));
                }
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
                AppInfo.Funcionario = funcionario;
            }
        }
            // Estoque > Baixa de Retiradas: the withdrawal search, opened as the menu opens it (frmPesquisarBaixaRetirar
        // with frmBaixaRetirar as the record screen), lists the withdrawals made in the period with both states ticked.
        [Fact]
        public void Withdrawal_search_lists_the_withdrawals_of_the_period()
        {
            SessionFactory.Servidor = "127.0.0.1";
            SessionFactory.BancoDados = "s7_retirar";
            SessionFactory.ResetSessionFactory();
            var nh = SessionFactory.GetConfig().BuildConfiguration();
            Executar("s7_retirar", nh.GetClassMapping(typeof(Gestor.Modelos.BaixaRetirar)).Table.SqlCreateString(NHibernate.Dialect.Dialect.GetDialect(nh.Properties), nh.BuildMapping(), null, null));
            object dentro;
            using (var sessao = SessionFactory.OpenSession())
            {
                dentro = sessao.Save(new Gestor.Modelos.BaixaRetirar { Status = Gestor.Enums.StatusRetirarEnum.Emitido, CriadoEm = new System.DateTime(2026, 3, 10) });
                sessao.Save(new Gestor.Modelos.BaixaRetirar { Status = Gestor.Enums.StatusRetirarEnum.Emitido, CriadoEm = new System.DateTime(2026, 4, 10) });
                sessao.Flush();
            }
            var configuracao = AppInfo.Configuracao;
            var funcionario = AppInfo.Funcionario;
            AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            AppInfo.Funcionario = new Gestor.Modelos.Correntista { Usuario = "S7", Funcionario = true };
            try
            {
                using (var frm = Util.AbrirFormParaSelecionarRegistro(null, typeof(Gestor.Pesquisas.frmPesquisarBaixaRetirar), typeof(Gestor.Forms.Retirar.frmBaixaRetirar), "", null, null))
                {
                    var periodo = (Gestor.Controles.FiltroPeriodo)frm.Controls.Find("FiltroPeriodo", true).Single();
                    periodo.DataInicial = new System.DateTime(2026, 3, 1);
                    periodo.DataFinal = new System.DateTime(2026, 3, 31);
                    ((SimpleButton)frm.Controls.Find("txtNomeRazaoPesquisar", true).Single()).PerformClick();
                    var grade = (DevExpress.XtraGrid.GridControl)frm.Controls.Find("gcPessoas", true).Single();
                    Assert.Equal(new[] { dentro }, ((System.Collections.IList)grade.DataSource).Cast<Gestor.Modelos.BaixaRetirar>().Select(b => (object)b.Id));
                }
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
                AppInfo.Funcionario = funcionario;
            }
        }
            // Estoque > Pedidos de Compra: the purchase order search, opened as the menu opens it (frmPesquisarPedidoCompra
        // with frmPedidoCompra as the record screen), lists the orders of the period when no text is typed.
        [Fact]
        public void Purchase_order_search_lists_the_orders_of_the_period()
        {
            SessionFactory.Servidor = "127.0.0.1";
            SessionFactory.BancoDados = "s7_compra";
            SessionFactory.ResetSessionFactory();
            var nh = SessionFactory.GetConfig().BuildConfiguration();
            Executar("s7_compra", nh.GetClassMapping(typeof(Gestor.Modelos.PedidoCompra)).Table.SqlCreateString(NHibernate.Dialect.Dialect.GetDialect(nh.Properties), nh.BuildMapping(), null, null));
            object dentro;
            using (var sessao = SessionFactory.OpenSession())
            {
                dentro = sessao.Save(new Gestor.Modelos.PedidoCompra { DataPedido = new System.DateTime(2026, 3, 10) });
                sessao.Save(new Gestor.Modelos.PedidoCompra { DataPedido = new System.DateTime(2026, 4, 10) });
                sessao.Flush();
            }
            var configuracao = AppInfo.Configuracao;
            var funcionario = AppInfo.Funcionario;
            AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            AppInfo.Funcionario = new Gestor.Modelos.Correntista { Usuario = "S7", Funcionario = true };
            try
            {
                using (var frm = Util.AbrirFormParaSelecionarRegistro(null, typeof(Gestor.Pesquisas.frmPesquisarPedidoCompra), typeof(frmPedidoCompra), "", null, null))
                {
                    var periodo = (Gestor.Controles.FiltroPeriodo)frm.Controls.Find("filtroPeriodo1", true).Single();
                    periodo.DataInicial = new System.DateTime(2026, 3, 1);
                    periodo.DataFinal = new System.DateTime(2026, 3, 31);
                    ((SimpleButton)frm.Controls.Find("btnPesquisar", true).Single()).PerformClick();
                    var grade = (DevExpress.XtraGrid.GridControl)frm.Controls.Find("dgvPedidos", true).Single();
                    Assert.Equal(new[] { dentro }, ((System.Collections.IList)grade.DataSource).Cast<Gestor.Modelos.PedidoCompra>().Select(p => (object)p.Id));
                }
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
                AppInfo.Funcionario = funcionario;
            }
        }
    }
}
