using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class EntregadorSangriaTests
    {
        // Mesas/Pedidos > enviar para entrega: the chosen deliverer (a carrier) and the status Entrega go to every order.
        [Fact]
        public void Deliverer_window_sets_the_carrier_and_delivery_status_of_the_orders()
        {
            BancoGestor.Criar();
            Conexao.SetConexao(new MySqlConnection(SessionFactory.MontarConnectionString(SessionFactory.Servidor, SessionFactory.BancoDados)));
            var entregador = new Transportadora { Nome = "Moto Entregas" };
            entregador.Salvar();
            var pedidos = new List<Orcamento>
            {
                new Orcamento { Status = StatusOrcamentoEnum.Pedido, NomeCliente = "ANA" },
                new Orcamento { Status = StatusOrcamentoEnum.Pedido, NomeCliente = "BRUNO" },
            };
            pedidos.ForEach(p => p.Salvar());

            using (var janela = new frmSelecionarEntregador())
            {
                janela.Show();
                janela.ConfigurarJanelaPesquisa(pedidos);
                var combo = janela.Controls.OfType<ComboBox>().Single();
                combo.SelectedItem = combo.Items.Cast<Transportadora>().Single(t => t.Id == entregador.Id);
                janela.Controls.OfType<Button>().Single(b => b.Text == "Confirmar").PerformClick();
                Assert.Equal(DialogResult.OK, janela.DialogResult);
            }

            var sessao = SessionFactory.GetSession();
            sessao.Clear();
            foreach (var pedido in pedidos)
            {
                var lido = sessao.Get<Orcamento>(pedido.Id);
                Assert.Equal(StatusOrcamentoEnum.Entrega, lido.Status);
                Assert.Equal(entregador.Id, lido.Transportadora.Id);
            }
        }

        // Financeiro > Movimento de Caixa, when the till is not closed the standard way: the withdrawal (sangria) is
        // posted from the till's account to another and saved with the type Sangria.
        [Fact]
        public void Cash_movement_menu_posts_a_withdrawal_when_closing_is_not_standard()
        {
            BancoGestor.Criar();
            var configuracao = AppInfo.Configuracao;
            var funcionarioAnterior = AppInfo.Funcionario;
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            AppInfo.Configuracao.AberturaFechamentoCaixa = (TipoEncerramento)1;
            var funcionario = new Correntista { Nome = "Caixa", Usuario = "caixa", Funcionario = true };
            funcionario.Salvar();
            AppInfo.Funcionario = funcionario;
            var caixa = new ContaCorrente { NomeConta = "Caixa", Saldo = 300m, Instrucao1 = "", Instrucao2 = "" };
            var cofre = new ContaCorrente { NomeConta = "Cofre", Instrucao1 = "", Instrucao2 = "" };
            caixa.Salvar();
            cofre.Salvar();
            new Movimento(funcionario, 0, caixa).Salvar();
            new Movimento(funcionario, 0, cofre).Salvar();

            DialogResult resultado = DialogResult.None;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var janela = Application.OpenForms.OfType<DFLancamentoManual>().FirstOrDefault();
                if (janela == null) return;
                timer.Stop();
                var contas = janela.Controls.OfType<ComboBox>().ToList();
                contas[0].SelectedItem = contas[0].Items.Cast<ContaCorrente>().Single(c => c.Id == caixa.Id);
                contas[1].SelectedItem = contas[1].Items.Cast<ContaCorrente>().Single(c => c.Id == cofre.Id);
                janela.Controls.OfType<TextBox>().ElementAt(1).Text = "120";
                janela.Controls.OfType<Button>().Single(b => b.Text == "Confirmar").PerformClick();
                resultado = janela.DialogResult;
            };
            try
            {
                using (var principal = new frmPrincipal())
                {
                    timer.Start();
                    principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Movimento de Caixa").PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
                AppInfo.Configuracao = configuracao;
                AppInfo.Funcionario = funcionarioAnterior;
            }

            Assert.Equal(DialogResult.OK, resultado);
            var sessao = SessionFactory.GetSession();
            sessao.Clear();
            var sangria = sessao.QueryOver<TransferenciaConta>().Where(t => t.ContaOrigem.Id == caixa.Id).SingleOrDefault();
            Assert.Equal(TipoTransferenciaEnum.Sangria, sangria.Tipo);
            Assert.Equal(120m, sangria.Valor);
            Assert.Equal(180m, sessao.Get<ContaCorrente>(caixa.Id).Saldo);
        }
    }
}
