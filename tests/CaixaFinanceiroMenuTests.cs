using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    // Vendas > Recebimento no Caixa, run as its menu item opens it.
    public class CaixaFinanceiroMenuTests : IDisposable
    {
        private readonly Correntista funcionario = AppInfo.Funcionario;
        private readonly Configuracao configuracao = AppInfo.Configuracao;
        public void Dispose() { AppInfo.Funcionario = funcionario; AppInfo.Configuracao = configuracao; }

        // Vendas > Recebimento no Caixa: the screen lists, newest first, today's orders awaiting payment; the text typed
        // keeps those whose customer name holds it.
        [Fact]
        public void Cash_receipt_lists_todays_orders_awaiting_payment()
        {
            BancoGestor.Criar();
            Conexao.SetConexao(new MySql.Data.MySqlClient.MySqlConnection(SessionFactory.MontarConnectionString(SessionFactory.Servidor, SessionFactory.BancoDados)));
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            var vendedor = new Correntista { Nome = "Vendedor Caixa", Usuario = "caixa", Funcionario = true };
            vendedor.Salvar();
            AppInfo.Funcionario = vendedor;
            object ana, bruno, paga, antiga;
            using (var sessao = SessionFactory.OpenSession())
            {
                ana = sessao.Save(new Orcamento { Status = StatusOrcamentoEnum.AguardandoPagamento, NomeCliente = "ANA CAIXA", DataEmissao = DateTime.Now });
                bruno = sessao.Save(new Orcamento { Status = StatusOrcamentoEnum.AguardandoPagamento, NomeCliente = "BRUNO CAIXA", DataEmissao = DateTime.Now });
                paga = sessao.Save(new Orcamento { Status = StatusOrcamentoEnum.Final, NomeCliente = "CARLA CAIXA", DataEmissao = DateTime.Now });
                antiga = sessao.Save(new Orcamento { Status = StatusOrcamentoEnum.AguardandoPagamento, NomeCliente = "DORA CAIXA", DataEmissao = DateTime.Today.AddDays(-3) });
                sessao.Flush();
            }
            int[] hoje = null, filtrados = null;
            Func<Form, int[]> linhas = tela =>
            {
                var view = (GridView)((GridControl)tela.Controls.Find("grdVendas", true).Single()).MainView;
                return Enumerable.Range(0, view.RowCount).Select(h => ((Orcamento)view.GetRow(h)).Id).ToArray();
            };
            using (var timer = new Timer { Interval = 50 })
            using (var principal = new frmPrincipal())
            {
                timer.Tick += (s, e) =>
                {
                    var tela = Application.OpenForms.OfType<frmRecebimentoCaixa>().FirstOrDefault();
                    if (tela == null) return;
                    timer.Stop();
                    try
                    {
                        hoje = linhas(tela);
                        tela.Controls.Find("txtFiltro", true).Single().Text = "ana caixa";
                        ((DevExpress.XtraEditors.SimpleButton)tela.Controls.Find("btnPesquisar", true).Single()).PerformClick();
                        filtrados = linhas(tela);
                    }
                    finally { tela.Close(); }
                };
                timer.Start();
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Recebimento no Caixa").PerformClick();
            }
            // Orders other tests saved in the shared database may be listed too.
            Assert.True(Array.IndexOf(hoje, (int)bruno) < Array.IndexOf(hoje, (int)ana) && Array.IndexOf(hoje, (int)ana) >= 0);
            Assert.DoesNotContain((int)paga, hoje);
            Assert.DoesNotContain((int)antiga, hoje);
            Assert.Equal(new[] { (int)ana }, filtrados);
        }

        // Vendas > Recarga de Cartão: a payment added to a top-up shows in the payments grid, and the paid and
        // remaining amounts follow it.
        [Fact]
        public void Card_top_up_lists_an_added_payment_and_updates_paid_and_remaining()
        {
            BancoGestor.Criar();
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            int linhas = -1;
            string pago = null, restante = null;
            object valor = null;
            using (var timer = new Timer { Interval = 50 })
            using (var principal = new frmPrincipal())
            {
                timer.Tick += (s, e) =>
                {
                    var tela = Application.OpenForms.OfType<frmRecargaCartao>().FirstOrDefault();
                    if (tela == null) return;
                    timer.Stop();
                    try
                    {
                        tela.Controls.Find("txtValor", true).Single().Text = "50";
                        tela.Controls.Find("txtValorPagamento", true).Single().Text = "30";
                        ((DevExpress.XtraEditors.SimpleButton)tela.Controls.Find("btnAdicionar", true).Single()).PerformClick();
                        var view = (GridView)((GridControl)tela.Controls.Find("gridPagamentos", true).Single()).MainView;
                        linhas = view.RowCount;
                        valor = view.GetRowCellValue(0, view.Columns.Single(c => c.Caption == "Valor"));
                        pago = tela.Controls.Find("lblValorPago", true).Single().Text;
                        restante = tela.Controls.Find("lblSaldo", true).Single().Text;
                    }
                    finally { tela.Close(); }
                };
                timer.Start();
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Recarga de Cartão").PerformClick();
            }
            Assert.Equal(1, linhas);
            Assert.Equal(30m, valor);
            Assert.Equal(30m.ToString("N2"), pago);
            Assert.Equal(20m.ToString("N2"), restante);
        }
    }
}
