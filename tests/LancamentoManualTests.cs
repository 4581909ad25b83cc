using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class LancamentoManualTests
    {
        // Financeiro > Lançamento Manual: the value typed moves from the origin account to the destination one,
        // through the open cash movements of the logged employee, and the transfer is saved with its type.
        [Fact]
        public void Manual_posting_moves_the_value_between_the_accounts_and_is_saved()
        {
            BancoGestor.Criar();
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            var funcionario = new Correntista { Nome = "Caixa manual", Usuario = "manual", Funcionario = true };
            funcionario.Salvar();
            AppInfo.Funcionario = funcionario;
            var origem = new ContaCorrente { NomeConta = "Caixa manual", Saldo = 500m, Instrucao1 = "", Instrucao2 = "" };
            var destino = new ContaCorrente { NomeConta = "Banco manual", Instrucao1 = "", Instrucao2 = "" };
            origem.Salvar();
            destino.Salvar();
            new Movimento(funcionario, 0, origem).Salvar();
            new Movimento(funcionario, 0, destino).Salvar();

            using (var janela = new DFLancamentoManual(TipoTransferenciaEnum.Normal))
            {
                janela.Show();
                var contas = janela.Controls.OfType<ComboBox>().ToList();
                contas[0].SelectedItem = contas[0].Items.Cast<ContaCorrente>().Single(c => c.Id == origem.Id);
                contas[1].SelectedItem = contas[1].Items.Cast<ContaCorrente>().Single(c => c.Id == destino.Id);
                janela.Controls.OfType<TextBox>().ElementAt(1).Text = "150";
                janela.Controls.OfType<Button>().Single(b => b.Text == "Confirmar").PerformClick();
                Assert.Equal(DialogResult.OK, janela.DialogResult);
            }

            var sessao = SessionFactory.GetSession();
            sessao.Clear();
            var transferencia = sessao.QueryOver<TransferenciaConta>().Where(t => t.ContaOrigem.Id == origem.Id).SingleOrDefault();
            Assert.Equal(150m, transferencia.Valor);
            Assert.Equal(TipoTransferenciaEnum.Normal, transferencia.Tipo);
            Assert.Equal(destino.Id, transferencia.ContaDestino.Id);
            Assert.Equal(350m, sessao.Get<ContaCorrente>(origem.Id).Saldo);
            Assert.Equal(150m, sessao.Get<ContaCorrente>(destino.Id).Saldo);
        }
    }
}
