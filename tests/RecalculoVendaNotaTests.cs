using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Gestor;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Os cálculos que frmOrcamento/frmFechamentoVenda (Orcamento.Recalcular), frmNotaFiscal e MovimentacaoEstoque.GerarNFe
    /// (NotaFiscal.RecalcularTotais) e o botão de NF-e do orçamento (Orcamento.GerarNotaFiscal) pedem ao modelo.
    /// </summary>
    public class RecalculoVendaNotaTests
    {
        private static Produto Produto(string descricao, string tipo)
        {
            return new Produto { Descricao = descricao, NCM = "61091000", TipoMercadoria = tipo };
        }

        // The order's constructor reads the server clock (Datas.ObterDataServidor) through Conexao.
        private static Orcamento Venda()
        {
            BancoGestor.Criar();
            Conexao.SetConexao(new MySqlConnection(SessionFactory.MontarConnectionString(SessionFactory.Servidor, SessionFactory.BancoDados)));
            var orcamento = new Orcamento { Cliente = new Correntista { Nome = "ANA", UF = "SP", Observacoes = "entregar cedo" } };
            // 3 x 20 com 5 de desconto; serviço ("09") de 40 sem desconto
            orcamento.Items.Add(new OrcamentoItem { Produto = Produto("CAMISA", "00"), Quantidade = 3, ValorUnitario = 20, ValorBruto = 60, ValorDesconto = 5, ValorLiquido = 55 });
            orcamento.Items.Add(new OrcamentoItem { Produto = Produto("BORDADO", "09"), Quantidade = 1, ValorUnitario = 40, ValorBruto = 40, ValorLiquido = 40 });
            return orcamento;
        }

        // frmFechamentoVenda: the order is recalculated and merged; the stored totals follow the items, the discount,
        // the surcharge, the delivery and the payments not deleted.
        [Fact]
        public void Order_totals_recalculated_after_a_discount_change_are_saved()
        {
            var orcamento = Venda();
            orcamento.ValorDesconto = 10;
            orcamento.ValorAcrescimo = 4;
            orcamento.ValorEntrega = 6;
            orcamento.Cliente.Usuario = "ana";
            orcamento.Cliente.Salvar();
            using (var sessao = SessionFactory.OpenSession())
            {
                orcamento.Cliente = sessao.Load<Correntista>(orcamento.Cliente.Id);
                foreach (var item in orcamento.Items) { item.Orcamento = orcamento; sessao.Save(item.Produto); }
                orcamento.Pagamentos.Add(new OrcamentoPagamento { Orcamento = orcamento, ValorPago = 30 });
                sessao.Save(orcamento);
                sessao.Flush();
            }
            using (var sessao = SessionFactory.OpenSession())
            {
                var lido = sessao.Get<Orcamento>(orcamento.Id);
                lido.ValorDesconto = 20;
                lido.Pagamentos.Add(new OrcamentoPagamento { Orcamento = lido, ValorPago = 50, RegistroExcluido = true });
                lido.Recalcular();
                sessao.Merge(lido);
                sessao.Flush();
            }
            using (var sessao = SessionFactory.OpenSession())
            {
                var lido = sessao.Get<Orcamento>(orcamento.Id);
                Assert.Equal(60m, lido.TotalProdutos);
                Assert.Equal(40m, lido.TotalServicos);
                Assert.Equal(5m, lido.DescontoItens);
                // 55 + 40 - 20 + 4 + 6
                Assert.Equal(85m, lido.ValorTotal);
                Assert.Equal(30m, lido.ValorPago);
                Assert.Equal(55m, lido.ValorRestante);
            }
        }

        // frmFechamentoVenda with a plan on an order already paid in full: the plan's instalment comes out zero and
        // is refused before it is saved or added to the order's payments.
        [Fact]
        public void Plan_with_a_zero_instalment_is_refused_before_the_payment_is_saved()
        {
            var orcamento = Venda();
            orcamento.ValorTotal = 95;
            orcamento.Pagamentos.Add(new OrcamentoPagamento { ValorPago = 95, Titulo = new Titulo() });
            var tela = (frmFechamentoVenda)FormatterServices.GetUninitializedObject(typeof(frmFechamentoVenda));
            typeof(frmFechamentoVenda).GetField("budget", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tela, orcamento);
            var erro = Assert.Throws<TargetInvocationException>(() => typeof(frmFechamentoVenda).GetMethod("BuildPayments", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tela, new object[] { new PlanoPagamento { QuantidadeParcelas = 2, IntervaloDias = 30 }, "" }));
            Assert.IsType<BusinessException>(erro.InnerException);
            Assert.Single(orcamento.Pagamentos);
        }

        [Fact]
        public void Invoice_total_adds_taxes_freight_and_the_note_insurance_and_expenses_less_the_item_discounts()
        {
            var nota = new NotaFiscal { Seguro = 2, Despesas = 3 };
            nota.Items.Add(new NotaFiscalItem { Produto = Produto("CAMISA", "00"), ValorBruto = 100, ValorDesconto = 10, ValorIPI = 5, ValorFrete = 7, ValorICMSST = 4, ValorICMS = 18, ValorPIS = 1, ValorCOFINS = 3 });
            nota.Items.Add(new NotaFiscalItem { Produto = Produto("BORDADO", "09"), ValorBruto = 50 });
            nota.RecalcularTotais();
            Assert.Equal(100m, nota.ValorProdutos);
            Assert.Equal(50m, nota.ValorServicos);
            Assert.Equal(10m, nota.Desconto);
            Assert.Equal(1m, nota.PIS);
            Assert.Equal(3m, nota.COFINS);
            // 100 + 5 IPI + 7 frete + 2 seguro + 4 ST + 18 ICMS + 3 despesas - 10 (a regra de RecalcularNota)
            Assert.Equal(129m, nota.ValorNota);
        }

        [Fact]
        public void Order_generates_an_unsaved_invoice_with_its_customer_items_totals_and_instalments()
        {
            var configuracao = AppInfo.Configuracao;
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            try
            {
                var orcamento = Venda();
                orcamento.ValorTotal = 95;
                orcamento.Pagamentos.Add(new OrcamentoPagamento { ValorPago = 95, DataVencimento = DateTime.Today.AddDays(30) });
                var nota = orcamento.GerarNotaFiscal(false, null);
                Assert.Same(orcamento, nota.Orcamento);
                Assert.Equal("SP", nota.DestinatarioUf);
                Assert.Equal("entregar cedo", nota.InformacoesComplementares);
                Assert.Equal(new[] { 1, 2 }, nota.Items.Select(i => i.Sequencia));
                Assert.Equal(55m, nota.Items[0].ValorLiquido);
                Assert.Equal(60m, nota.ValorProdutos);
                Assert.Equal(40m, nota.ValorServicos);
                Assert.Equal(55m, nota.ValorNota);
                // a prazo: one instalment per payment, scaled to the share the items bill (95 of 95)
                Assert.Equal(95m, nota.Faturas.Single().Valor);

                orcamento.Items[0].Produto.NCM = null;
                Assert.Contains("CAMISA", Assert.Throws<Exception>(() => orcamento.GerarNotaFiscal(false, null)).Message);
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
            }
        }

        // frmNotaFiscalCorrecao: picking an authorised invoice for a stored letter gives the letter the sequence after
        // the invoice's last authorised correction, on a server in ONLY_FULL_GROUP_BY mode (MySQL 5.7's default).
        [Fact]
        public void Correction_letter_takes_the_sequence_after_the_last_authorised_one()
        {
            BancoGestor.Criar();
            var sessao = SessionFactory.GetSession();
            var nota = new NotaFiscal { Numero = "000000321", Status = Gestor.Enums.StatusNotaFiscalEnum.Autorizada, DataEmissao = DateTime.Today };
            sessao.Save(nota);
            sessao.Save(new NotaFiscalCorrecao { NotaFiscal = nota, Data = DateTime.Today, Sequencia = 2, Status = Gestor.Enums.StatusNotaFiscalEnum.Autorizada });
            sessao.Flush();
            var carta = new NotaFiscalCorrecao { Data = DateTime.Today, Status = Gestor.Enums.StatusNotaFiscalEnum.Gravada };
            // The screen's base (JanelaPadrao) does not build here: only the bound letter and the invoice lookup are set.
            var tela = (frmNotaFiscalCorrecao)FormatterServices.GetUninitializedObject(typeof(frmNotaFiscalCorrecao));
            tela.bsDados = new System.Windows.Forms.BindingSource { DataSource = new[] { carta } };
            var lookup = new DevExpress.XtraEditors.SearchLookUpEdit { EditValue = nota };
            typeof(frmNotaFiscalCorrecao).GetField("cbbNotaFiscal", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tela, lookup);
            using (var tx = sessao.BeginTransaction())
            {
                Func<string, int> executar = sql => { var cmd = sessao.Connection.CreateCommand(); tx.Enlist(cmd); cmd.CommandText = sql; return cmd.ExecuteNonQuery(); };
                executar("SET SESSION sql_mode = CONCAT(@@sql_mode, ',ONLY_FULL_GROUP_BY')");
                try
                {
                    typeof(frmNotaFiscalCorrecao).GetMethod("cbbNotaFiscal_TextChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { lookup, EventArgs.Empty });
                }
                finally { executar("SET SESSION sql_mode = REPLACE(@@sql_mode, 'ONLY_FULL_GROUP_BY', '')"); }
            }
            Assert.Equal(3, carta.Sequencia);
            Assert.Same(nota, carta.NotaFiscal);
        }
    }
}
