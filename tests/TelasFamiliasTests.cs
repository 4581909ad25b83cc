using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Models.Fiscal;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class TelasFamiliasTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        // The tax screen of Views/Fiscal (frmTributo on JanelaDados) lists the movement types of the
        // tax being edited from MariaDB, and a row edited in its grid is saved by the grid's own
        // RowUpdated handler through the screen's controller.
        [Fact]
        public void Tax_screen_lists_the_movement_types_of_its_tax_and_saves_an_edited_row()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS teste_tributo",
                    "CREATE DATABASE teste_tributo",
                    "USE teste_tributo",
                    "CREATE TABLE tributo (id INT AUTO_INCREMENT PRIMARY KEY, descricao VARCHAR(40))",
                    "CREATE TABLE TipoMovimentacao (Id INT PRIMARY KEY, Descricao VARCHAR(40))",
                    "CREATE TABLE regra_fiscal (id INT PRIMARY KEY, descricao VARCHAR(40))",
                    "CREATE TABLE tributo_tipo_mov (id INT AUTO_INCREMENT PRIMARY KEY, tipo_movimentacao_id INT, tributo_id INT)",
                    "CREATE TABLE tributo_tipo_mov_ent (id INT PRIMARY KEY, tributo_tipo_mov_id INT, uf CHAR(2))",
                    "CREATE TABLE tributo_tipo_mov_sai (id INT PRIMARY KEY, tributo_tipo_mov_id INT, uf CHAR(2))",
                    "INSERT INTO tributo VALUES (1, 'ICMS 18'), (2, 'ISENTO')",
                    "INSERT INTO TipoMovimentacao VALUES (1, 'Venda'), (2, 'Compra'), (3, 'Devolucao')",
                    "INSERT INTO tributo_tipo_mov VALUES (1, 1, 1), (2, 2, 1), (3, 1, 2)",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Gestor.Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=teste_tributo"));

            using (var frm = new Gestor.Views.Fiscal.frmTributo())
            {
                frm.Show();
                frm.SetObjeto(new Gestor.Controllers.Core.CRUDController().Get<Tributo>(1));
                frm.Editar();
                Application.DoEvents();

                var view = (GridView)((GridControl)frm.Controls.Find("grdTipoMov", true).Single()).MainView;
                Assert.Equal(new[] { 1, 2 }, Enumerable.Range(0, view.RowCount).Select(h => ((TributoTipoMov)view.GetRow(h)).TipoMovimentacaoId));

                view.FocusedRowHandle = 0;
                view.SetRowCellValue(0, "TipoMovimentacaoId", 3);
                view.UpdateCurrentRow();
            }

            using (var cx = new MySqlConnection(Servidor + ";Database=teste_tributo"))
                Assert.Equal(new[] { 3, 2, 1 }, cx.Query<int>("SELECT tipo_movimentacao_id FROM tributo_tipo_mov ORDER BY id"));
        }

        // Serviços: the service-order search, opened as frmPrincipal.AbrirPesquisa opens it
        // (Util.AbrirFormParaSelecionarRegistro with frmOrdemServico as the record screen), lists
        // the orders saved in the database when the setting asks searches to load their records.
        [Fact]
        public void Service_order_search_lists_the_saved_orders()
        {
            BancoGestor.Criar();
            object id;
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                id = sessao.Save(new Gestor.Modelos.OrdemServico());
                sessao.Flush();
            }
            var configuracao = Gestor.AppInfo.Configuracao;
            var funcionario = Gestor.AppInfo.Funcionario;
            // Configuracao's constructor runs a hidden call: the setting is put on an uninitialized one.
            Gestor.AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            Gestor.AppInfo.Configuracao.CarregarRegistrosPesquisa = true;
            // The search shows its buttons by the user's permissions; a user outside any group has them all (PermissaoUtil).
            Gestor.AppInfo.Funcionario = new Gestor.Modelos.Correntista { Usuario = "PESQUISA", Funcionario = true };
            try
            {
                using (var frm = Gestor.Util.AbrirFormParaSelecionarRegistro(null, typeof(Gestor.Pesquisas.frmPesquisarOrdemServico), typeof(Gestor.frmOrdemServico), "", null, null))
                {
                    Application.DoEvents();
                    var grade = (GridControl)frm.Controls.Find("grdDados", true).Single();
                    Assert.Contains(((System.Collections.IList)grade.DataSource).Cast<Gestor.Modelos.OrdemServico>(), o => o.Id.Equals(id));
                }
            }
            finally
            {
                Gestor.AppInfo.Configuracao = configuracao;
                Gestor.AppInfo.Funcionario = funcionario;
            }
        }

        private static void Criar(string banco, params string[] comandos)
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + banco + "; CREATE DATABASE " + banco, cx).ExecuteNonQuery();
                cx.ChangeDatabase(banco);
                foreach (string sql in comandos)
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Gestor.Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=" + banco));
        }

        // Widgets: the manifestation tile (Atualizar) shows the pending panel while no received NFe is
        // stored, and the "found" panel with the number of received NFe once there are some.
        [Fact]
        public void Manifestation_widget_loads_the_received_invoices()
        {
            Criar("teste_widget", "CREATE TABLE tb_nfe_recebida (ID_NF_RECEBIDA INT PRIMARY KEY)");
            using (var form = new Form())
            using (var widget = new Gestor.Widgets.WidgetManifestacao())
            {
                form.Controls.Add(widget);
                form.Show();
                widget.Atualizar();
                Assert.True(widget.Controls.Find("PainelPendente", true).Single().Visible);
                Assert.False(widget.Controls.Find("Painelok", true).Single().Visible);

                using (var cx = new MySqlConnection(Servidor + ";Database=teste_widget"))
                    cx.Execute("INSERT INTO tb_nfe_recebida VALUES (1), (2), (7)");
                widget.Atualizar();
                Assert.True(widget.Controls.Find("Painelok", true).Single().Visible);
                Assert.False(widget.Controls.Find("PainelPendente", true).Single().Visible);
                Assert.Equal("3 NFe localizadas", widget.Controls.Find("WidgetManifestacaoDescricao", true).Single().Text);
            }
        }

        private static void Tecla(Control controle, Keys tecla)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { new KeyEventArgs(tecla) });
        }

        // Seleção de registro: the invoice screen's "import sale" (frmNotaFiscal.ImportVenda) opens
        // frmSelecaoVenda: Enter in the search box lists the sales of the customers whose name matches,
        // Enter on a row moves it to the picked list (and out of the results), and the select button
        // closes with OK handing the picked sales back.
        [Fact]
        public void Sale_picker_lists_the_matching_sales_and_hands_back_the_picked_one()
        {
            Criar("teste_selvenda",
                "CREATE TABLE TBCliente (idCliente INT PRIMARY KEY, Nome VARCHAR(40))",
                "CREATE TABLE TBVendas (IDVenda INT PRIMARY KEY, idCliente INT, Status INT, Entrega DATETIME, Data DATETIME, valorTotal DECIMAL(10,2), valorPago DECIMAL(10,2))",
                "INSERT INTO TBCliente VALUES (1, 'PAULO SILVA'), (2, 'ANA')",
                "INSERT INTO TBVendas VALUES (10, 1, 0, NOW(), NOW(), 50, 0), (11, 2, 0, NOW(), NOW(), 20, 0), (12, 1, 0, NOW(), NOW(), 30, 30)");
            using (var frm = new Gestor.SelecaoRegistro.frmSelecaoVenda())
            {
                frm.Show();
                var pesquisa = frm.Controls.Find("txtPesq", true).Single();
                var grade = (GridControl)frm.Controls.Find("gridControlPrincipal", true).Single();
                pesquisa.Text = "PAULO";
                Tecla(pesquisa, Keys.Enter);
                Assert.Equal(new[] { 10, 12 }, ((System.Collections.IList)grade.DataSource).Cast<Gestor.Modelos.Orcamento>().Select(o => o.IDVenda).OrderBy(i => i));

                var view = (GridView)grade.MainView;
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => ((Gestor.Modelos.Orcamento)view.GetRow(h)).IDVenda == 12);
                Tecla(grade, Keys.Return);
                Assert.Equal(new[] { 10 }, ((System.Collections.IList)grade.DataSource).Cast<Gestor.Modelos.Orcamento>().Select(o => o.IDVenda));

                ((DevExpress.XtraEditors.SimpleButton)frm.Controls.Find("btnSelecaoNormal", true).Single()).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(12, frm.ListaVendas.Single().IDVenda);
            }
        }

        // The tables Contratos reads: its people lookups (pessoa), its additional-information lookup
        // (info_adicional; Lookup.InfoAdicionalContrato filters on a contrato flag), contracts, items, invoices.
        private static void CriarContratos()
        {
            Criar("teste_contrato",
                "CREATE TABLE pessoa (id INT PRIMARY KEY, nome VARCHAR(40), cliente BOOL, funcionario BOOL, fornecedor BOOL)",
                "CREATE TABLE info_adicional (id INT PRIMARY KEY, descricao VARCHAR(40), modulo VARCHAR(20), contrato BOOL)",
                "CREATE TABLE contrato (id INT PRIMARY KEY, cliente_id INT, vendedor_id INT, vigencia_inicio DATETIME, vigencia_fim DATETIME, situacao INT, valor_bruto DECIMAL(10,2), valor_desconto DECIMAL(10,2), valor_liquido DECIMAL(10,2), gerar_boleto BOOL, gerar_nfse_faturamento BOOL, observacao TEXT, info_adicional_id INT)",
                "CREATE TABLE contrato_item (id INT PRIMARY KEY, contrato_id INT, servico_nome VARCHAR(40), servico_id INT, valor_unitario DECIMAL(10,2), quantidade DECIMAL(10,2), valor_bruto DECIMAL(10,2), valor_desconto DECIMAL(10,2), valor_liquido DECIMAL(10,2))",
                "CREATE TABLE contrato_fatura (id INT PRIMARY KEY, num_parcela INT, contrato_id INT, titulo_id INT, valor DECIMAL(10,2), data_vencimento DATETIME, centro_custo_id INT, plano_conta_id INT, obs VARCHAR(40), receber_id INT)",
                "INSERT INTO contrato_fatura (id, num_parcela, contrato_id, valor) VALUES (1, 1, 2, 90), (2, 1, 1, 100), (3, 2, 1, 100)",
                "INSERT INTO info_adicional VALUES (1, 'CLAUSULA SLA', NULL, 1), (2, 'OBS NOTA', NULL, 0)",
                "INSERT INTO contrato (id, situacao, vigencia_inicio, vigencia_fim) VALUES (1, 0, NOW(), NOW()), (2, 0, NOW(), NOW())",
                "INSERT INTO contrato_item (id, contrato_id, servico_nome) VALUES (1, 1, 'SUPORTE'), (2, 2, 'HOSPEDAGEM'), (3, 1, 'BACKUP')");
        }

        // The contract screen's designer names none of its controls: they are read from its fields.
        private static object Campo(Form frm, string nome)
        {
            return frm.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        }

        // Serviços: Contratos (frmPrincipal.OpenContractForm opens Views.Servico.frmContrato) shows, on
        // its items tab and on its invoices tab, the rows of the contract on screen and only those.
        [Fact]
        public void Contract_screen_lists_the_items_and_invoices_of_its_contract()
        {
            CriarContratos();
            using (var principal = new Gestor.frmPrincipal())
            {
                principal.BarManager.Items.OfType<DevExpress.XtraBars.BarButtonItem>().Single(i => i.Caption == "Contratos").PerformClick();
                var frm = principal.MdiChildren.OfType<Gestor.Views.Servico.frmContrato>().Single();
                frm.SetObjeto(new Gestor.Controllers.Core.CRUDController().Get<Gestor.Models.Servico.Contrato>(1));
                Application.DoEvents();
                var grade = (GridControl)Campo(frm, "gridControlItensNovoContrato");
                Assert.Equal(new[] { "SUPORTE", "BACKUP" }, ((System.Collections.IEnumerable)grade.DataSource).Cast<Gestor.Models.Servico.ContratoItem>().Select(i => i.ServicoNome));

                var abas = (DevExpress.XtraLayout.TabbedControlGroup)Campo(frm, "NovoContrato");
                abas.SelectedTabPage = (DevExpress.XtraLayout.LayoutControlGroup)Campo(frm, "layoutControlGroupFatura");
                grade = (GridControl)Campo(frm, "gridControlFaturaNovoContrato");
                Assert.Equal(new[] { 1, 2 }, ((System.Collections.IEnumerable)grade.DataSource).Cast<Gestor.Models.Servico.ContratoFatura>().Select(f => f.NumParcela));
            }
        }

        // Controles: the lookup extension (Ext.AsLookup with Lookup.InfoAdicionalContrato) fills the
        // contract screen's additional-information picker with the texts meant for contracts only.
        [Fact]
        public void Contract_screen_lookup_offers_only_the_contract_texts()
        {
            CriarContratos();
            using (var frm = new Gestor.Views.Servico.frmContrato())
            {
                var lookup = (DevExpress.XtraEditors.SearchLookUpEdit)Campo(frm, "cdeInfoAdicional");
                Assert.Equal(new[] { "CLAUSULA SLA" }, ((System.Collections.IEnumerable)lookup.Properties.DataSource).Cast<Gestor.Models.Sistema.InfoAdicional>().Select(i => i.Descricao));
            }
        }

        // Serviços: Contratos: the invoices' status column (ControlExt.ColunaStatusGrid) draws an empty cell plainly and
        // colours a known status. The stand-in grid raises no custom-draw event, so the handler is raised here.
        [Fact]
        public void Contract_screen_status_column_draws_an_empty_cell_and_colours_a_known_status()
        {
            CriarContratos();
            using (var frm = new Gestor.Views.Servico.frmContrato())
            {
                var view = (GridView)Campo(frm, "gridViewFatura");
                var desenhar = (RowCellCustomDrawEventHandler)typeof(GridView).GetField("RowCellCustomDraw", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                var vazia = new RowCellCustomDrawEventArgs { Column = (DevExpress.XtraGrid.Columns.GridColumn)Campo(frm, "gridColumnStatusCor"), CellValue = null };
                var liquidado = new RowCellCustomDrawEventArgs { Column = vazia.Column, CellValue = "LIQUIDADO" };
                desenhar(view, vazia);
                desenhar(view, liquidado);
                Assert.Null(vazia.DisplayText);
                Assert.Equal("LIQUIDADO", liquidado.DisplayText);
            }
        }

        // Serviços: Contratos: double-clicking an invoice of an active contract opens it in frmGerarFatura.
        [Fact]
        public void Contract_screen_opens_the_double_clicked_invoice_of_an_active_contract()
        {
            CriarContratos();
            using (var cx = new MySqlConnection(Servidor + ";Database=teste_contrato"))
                cx.Execute("CREATE TABLE titulo (id INT PRIMARY KEY, descricao VARCHAR(40)); CREATE TABLE plano_conta (id INT PRIMARY KEY, identificacao VARCHAR(20), descricao VARCHAR(40)); CREATE TABLE CentroCusto (id INT PRIMARY KEY, identificacao VARCHAR(20), descricao VARCHAR(40))");
            using (var frm = new Gestor.Views.Servico.frmContrato())
            using (var timer = new Timer { Interval = 100 })
            {
                frm.Show();
                var contrato = new Gestor.Controllers.Core.CRUDController().Get<Gestor.Models.Servico.Contrato>(1);
                contrato.Situacao = Gestor.Enums.Situacao.SituacaoContratoEnum.Ativo;
                frm.SetObjeto(contrato);
                var abas = (DevExpress.XtraLayout.TabbedControlGroup)Campo(frm, "NovoContrato");
                abas.SelectedTabPage = (DevExpress.XtraLayout.LayoutControlGroup)Campo(frm, "layoutControlGroupFatura");
                Application.DoEvents();

                bool aberta = false;
                timer.Tick += (s, e) =>
                {
                    foreach (var fatura in Application.OpenForms.OfType<Gestor.Views.Servico.frmGerarFatura>().Where(f => f.Modal).ToList()) { aberta = true; fatura.Close(); }
                };
                timer.Start();
                var view = (GridView)Campo(frm, "gridViewFatura");
                view.FocusedRowHandle = 0;
                frm.GetType().GetMethod("gridViewFatura_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { view, System.EventArgs.Empty });
                Assert.True(aberta);
            }
        }

        // Nota Fiscal, export references: when the reference picked in frmNotaFiscalRefExportacao cannot be saved (another
        // user deleted the invoice meanwhile), the error is shown, the transaction is rolled back and the reference is
        // not left on the invoice (where the picker would refuse its item as already referenced).
        [Fact]
        public void An_export_reference_that_cannot_be_saved_is_rolled_back_and_left_off_the_invoice()
        {
            BancoGestor.Criar();
            var nota = new Gestor.Modelos.NotaFiscal { Numero = "000000010", Status = Gestor.Enums.StatusNotaFiscalEnum.NaoEnviada, DataEmissao = System.DateTime.Today };
            var item = new Gestor.Modelos.NotaFiscalItem { Descricao = "CAFE", NotaFiscal = nota };
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                sessao.Save(nota);
                sessao.Save(item);
                sessao.Flush();
            }
            var sessaoTela = Gestor.SessionFactory.GetSession();
            nota = sessaoTela.Get<Gestor.Modelos.NotaFiscal>(nota.Id);
            var timer = new Timer { Interval = 50 };
            bool escolhida = false;
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var dialogo = f as Gestor.frmNotaFiscalRefExportacao;
                    if (dialogo == null) { f.DialogResult = DialogResult.No; continue; }
                    if (escolhida) continue;
                    escolhida = true;
                    using (var sessao = Gestor.SessionFactory.OpenSession())
                    {
                        sessao.Delete(sessao.Get<Gestor.Modelos.NotaFiscalItem>(item.Id));
                        sessao.Delete(sessao.Get<Gestor.Modelos.NotaFiscal>(nota.Id));
                        sessao.Flush();
                    }
                    ((DevExpress.XtraEditors.SearchLookUpEdit)Campo(dialogo, "slItensNF")).EditValue = ((System.Windows.Forms.BindingSource)Campo(dialogo, "NotaFiscalItemBS"))[0];
                    ((Control)Campo(dialogo, "txtPedidoVenda")).Text = "PED-1";
                    ((Control)Campo(dialogo, "txtNumeroDE")).Text = "2612345678";
                    ((DevExpress.XtraEditors.SimpleButton)Campo(dialogo, "btnOk")).PerformClick();
                }
            };
            try
            {
                // The invoice screen's designer cannot be built here: the handler runs on a bare screen holding only
                // the binding and the references grid it uses.
                var frm = (Gestor.frmNotaFiscal)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.frmNotaFiscal));
                frm.bsDados = new BindingSource { DataSource = nota };
                typeof(Gestor.frmNotaFiscal).GetField("gridControl08", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, new GridControl());
                timer.Start();
                typeof(Gestor.frmNotaFiscal).GetMethod("ExportReferencesClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                Assert.Empty(nota.DocumentoRerenciadosExportacao);
                Assert.False(sessaoTela.Transaction.IsActive);
            }
            finally
            {
                timer.Dispose();
                sessaoTela.Clear();
            }
        }
    }
}
