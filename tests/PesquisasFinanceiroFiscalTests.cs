using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Gestor;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    // Financeiro/Fiscal menus and the searches of Pesquisas, each over a MariaDB database of its own.
    public class PesquisasFinanceiroFiscalTests : System.IDisposable
    {
        // The employee these tests log in is put back afterwards: orders saved later take AppInfo.Funcionario.
        private readonly Gestor.Modelos.Correntista funcionario = Gestor.AppInfo.Funcionario;
        public void Dispose() { Gestor.AppInfo.Funcionario = funcionario; }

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

        // The program's NHibernate factory on a new database holding the table of each model (made from its map) and
        // the records given, saved through a session; returns their ids.
        internal static object[] Banco(string banco, Type[] modelos, params object[] registros)
        {
            SessionFactory.Servidor = "127.0.0.1";
            SessionFactory.BancoDados = banco;
            SessionFactory.ResetSessionFactory();
            var nh = SessionFactory.GetConfig().BuildConfiguration();
            Executar(banco, modelos.Select(m => nh.GetClassMapping(m).Table.SqlCreateString(NHibernate.Dialect.Dialect.GetDialect(nh.Properties), nh.BuildMapping(), null, null)).ToArray());
            using (var sessao = SessionFactory.OpenSession())
            {
                var ids = registros.Select(r => sessao.Save(r)).ToArray();
                sessao.Flush();
                return ids;
            }
        }

        // Opens the search as the menus open it (Util.AbrirFormParaSelecionarRegistro), sets its period, lets the
        // test fill the filters, presses its search button and returns the ids of the grid's rows. Configuracao's
        // constructor runs a hidden call: the search gets an uninitialized one.
        internal static int[] Pesquisar(Type pesquisa, Type cadastro, string periodo, string botao, string grade, Action<Form> filtros = null)
        {
            var configuracao = AppInfo.Configuracao;
            var funcionario = AppInfo.Funcionario;
            AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            AppInfo.Funcionario = new Gestor.Modelos.Correntista { Usuario = "maria", Funcionario = true };
            try
            {
                using (var frm = Util.AbrirFormParaSelecionarRegistro(null, pesquisa, cadastro, "", null, null))
                {
                    if (periodo != null)
                    {
                        var filtro = (Gestor.Controles.FiltroPeriodo)frm.Controls.Find(periodo, true).Single();
                        filtro.DataInicial = new DateTime(2026, 3, 1);
                        filtro.DataFinal = new DateTime(2026, 3, 31);
                    }
                    filtros?.Invoke(frm);
                    ((SimpleButton)frm.Controls.Find(botao, true).Single()).PerformClick();
                    return ((IList)((GridControl)frm.Controls.Find(grade, true).Single()).DataSource).Cast<Gestor.Modelos.Modelo>().Select(r => r.Id).ToArray();
                }
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
                AppInfo.Funcionario = funcionario;
            }
        }

        // Financeiro > Títulos opens the title screen, whose account picker (Lookup.ContaCorrenteBoleto) offers only the
        // accounts that issue bank slips (quant_Boletos above zero); a title added there is saved in the titulo table.
        // The tables are the ones the program's schema step makes (SchemaModelosTests.Migrar).
        [Fact]
        public void Titles_menu_offers_the_slip_accounts_and_saves_a_new_title()
        {
            SchemaModelosTests.Migrar("teste_titulo");
            using (var cx = new MySqlConnection(Servidor + ";Database=teste_titulo"))
                Dapper.SqlMapper.Execute(cx, "INSERT INTO conta_corrente (id, identificacao, numero_conta, quant_Boletos) VALUES (1, 'Caixa', '1', 0), (2, 'Banco', '2', 3)");

            AppInfo.Funcionario = new Gestor.Modelos.Correntista { Nome = "Maria", Usuario = "maria" };
            Program.FormPrincipal = new frmPrincipal();
            using (var principal = Program.FormPrincipal)
            {
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Títulos").PerformClick();
                var tela = Assert.IsType<Gestor.Views.Financeiro.frmTitulo>(principal.MdiChildren.Single());
                var conta = (LookUpEdit)tela.Controls.Find("lkpConta", true).Single();
                Assert.Equal(new[] { 2 }, ((IEnumerable)conta.Properties.DataSource).Cast<Gestor.Models.Financeiro.ContaCorrente>().Select(c => c.Id));

                tela.Incluir();
                tela.RegistroAtual<Gestor.Models.Financeiro.Titulo>().Descricao = "BOLETO";
                tela.Salvar(true);
            }
            using (var cx = new MySqlConnection(Servidor + ";Database=teste_titulo"))
                Assert.Equal(new[] { "BOLETO" }, Dapper.SqlMapper.Query<string>(cx, "SELECT descricao FROM titulo"));
        }

        // Financeiro > Cheques: the cheque search (frmPesquisarCheque, record screen frmCheque) searches through the
        // state ticked by default (Depositado). Cheque's constructor runs hidden calls, so no cheque row can be read
        // back: the table is left empty.
        [Fact]
        public void Cheque_search_runs_through_its_default_state_filter()
        {
            Banco("teste_cheque", new[] { typeof(Gestor.Modelos.Cheque) });
            Assert.Empty(Pesquisar(typeof(Gestor.Pesquisas.frmPesquisarCheque), typeof(frmCheque), null, "sbPesquisar", "grChequesPesquisar"));
        }

        // Fiscal > Notas Fiscais (and Nota Fiscal Eletrônica - Pesquisa): the NF-e search (frmPesquisarNFe, record
        // screen frmNotaFiscal) lists the notes issued in the period, of the ticked status, whose number is the one typed.
        [Fact]
        public void Invoice_search_lists_the_notes_of_the_period_status_and_number()
        {
            Func<string, Gestor.Enums.StatusNotaFiscalEnum, int, Gestor.Modelos.NotaFiscal> nota = (numero, status, ano) =>
                new Gestor.Modelos.NotaFiscal { Numero = numero, Status = status, DataEmissao = new DateTime(ano, 3, 10) };
            var ids = Banco("teste_nfe", new[] { typeof(Gestor.Modelos.NotaFiscal) },
                nota("000000123", Gestor.Enums.StatusNotaFiscalEnum.Autorizada, 2026), nota("000000123", Gestor.Enums.StatusNotaFiscalEnum.Cancelada, 2026),
                nota("000000123", Gestor.Enums.StatusNotaFiscalEnum.Autorizada, 2025), nota("000000124", Gestor.Enums.StatusNotaFiscalEnum.Autorizada, 2026));

            Assert.Equal(new[] { ids[0] }, Pesquisar(typeof(Gestor.Pesquisas.frmPesquisarNFe), typeof(frmNotaFiscal), "filtroPeriodo", "btnPesquisar", "griDados", frm =>
            {
                ((CheckedComboBoxEdit)frm.Controls.Find("cboFiltrarStatusNotaFiscal", true).Single()).Properties.Items[5].CheckState = CheckState.Checked;
                frm.Controls.Find("txtPesquisar", true).Single().Text = "123";
            }).Cast<object>());
        }

        // Estoque > Baixa de Retiradas: the withdrawal search (frmPesquisarBaixaRetirar, record screen frmBaixaRetirar)
        // lists the withdrawals registered in the period, both states ticked by default.
        [Fact]
        public void Withdrawal_search_lists_the_withdrawals_of_the_period()
        {
            var ids = Banco("teste_retirar", new[] { typeof(Gestor.Modelos.BaixaRetirar) },
                new Gestor.Modelos.BaixaRetirar { Status = Gestor.Enums.StatusRetirarEnum.Emitido, CriadoEm = new DateTime(2026, 3, 10) },
                new Gestor.Modelos.BaixaRetirar { Status = Gestor.Enums.StatusRetirarEnum.Emitido, CriadoEm = new DateTime(2026, 4, 10) });

            Assert.Equal(new[] { ids[0] }, Pesquisar(typeof(Gestor.Pesquisas.frmPesquisarBaixaRetirar), typeof(Gestor.Forms.Retirar.frmBaixaRetirar),
                "FiltroPeriodo", "txtNomeRazaoPesquisar", "gcPessoas").Cast<object>());
        }

        // Estoque > Pedidos de Compra: the purchase order search (frmPesquisarPedidoCompra, record screen
        // frmPedidoCompra) lists the orders of the period when no text is typed.
        [Fact]
        public void Purchase_order_search_lists_the_orders_of_the_period()
        {
            var ids = Banco("teste_compra", new[] { typeof(Gestor.Modelos.PedidoCompra) },
                new Gestor.Modelos.PedidoCompra { DataPedido = new DateTime(2026, 3, 10) }, new Gestor.Modelos.PedidoCompra { DataPedido = new DateTime(2026, 4, 10) });

            Assert.Equal(new[] { ids[0] }, Pesquisar(typeof(Gestor.Pesquisas.frmPesquisarPedidoCompra), typeof(frmPedidoCompra), "filtroPeriodo1", "btnPesquisar", "dgvPedidos").Cast<object>());
        }

        // Searching again and again in the NF-e and purchase order searches leaves no database session open once the
        // search closes: as many are left open after three searches as after none.
        [Fact]
        public void Repeated_searches_leave_no_session_open()
        {
            Banco("teste_sessoes", new[] { typeof(Gestor.Modelos.NotaFiscal), typeof(Gestor.Modelos.PedidoCompra) },
                new Gestor.Modelos.NotaFiscal { Numero = "000000001", Status = Gestor.Enums.StatusNotaFiscalEnum.Autorizada, DataEmissao = new DateTime(2026, 3, 10) },
                new Gestor.Modelos.PedidoCompra { DataPedido = new DateTime(2026, 3, 10) });
            var estatisticas = SessionFactory.GetFactory().Statistics;
            estatisticas.IsStatisticsEnabled = true;
            Func<Type, Type, string, int, long> abertas = (pesquisa, cadastro, botao, vezes) =>
            {
                long antes = estatisticas.SessionOpenCount - estatisticas.SessionCloseCount;
                var configuracao = AppInfo.Configuracao;
                AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
                AppInfo.Funcionario = new Gestor.Modelos.Correntista { Usuario = "maria", Funcionario = true };
                try
                {
                    using (var frm = Util.AbrirFormParaSelecionarRegistro(null, pesquisa, cadastro, "", null, null))
                        for (int i = 0; i < vezes; i++)
                            ((SimpleButton)frm.Controls.Find(botao, true).Single()).PerformClick();
                }
                finally
                {
                    AppInfo.Configuracao = configuracao;
                }
                return estatisticas.SessionOpenCount - estatisticas.SessionCloseCount - antes;
            };
            Assert.Equal(abertas(typeof(Gestor.Pesquisas.frmPesquisarNFe), typeof(frmNotaFiscal), "btnPesquisar", 0),
                abertas(typeof(Gestor.Pesquisas.frmPesquisarNFe), typeof(frmNotaFiscal), "btnPesquisar", 3));
            Assert.Equal(abertas(typeof(Gestor.Pesquisas.frmPesquisarPedidoCompra), typeof(frmPedidoCompra), "btnPesquisar", 0),
                abertas(typeof(Gestor.Pesquisas.frmPesquisarPedidoCompra), typeof(frmPedidoCompra), "btnPesquisar", 3));
        }
    }
}
