using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class SelecionarReceberTests
    {
        // The receivables picker (renegotiation): its search lists the titles of the customer it is given, leaving out
        // the other customers' and the cancelled ones.
        [Fact]
        public void Receivables_picker_lists_the_customers_titles_without_the_cancelled()
        {
            BancoGestor.Criar();
            var cliente = new Correntista { Nome = "Cliente da renegociação", Cliente = true };
            cliente.Salvar();
            var outro = new Correntista { Nome = "Outro cliente", Cliente = true };
            outro.Salvar();
            var aberto = new Receber { Cliente = cliente, Documento = "R-1", ValorDocumento = 10m, ValorTotal = 10m };
            aberto.Salvar();
            new Receber { Cliente = cliente, Documento = "R-2", ValorDocumento = 5m, ValorTotal = 5m, Status = StatusReceberPagarEnum.Cancelado }.Salvar();
            new Receber { Cliente = outro, Documento = "R-3", ValorDocumento = 7m, ValorTotal = 7m }.Salvar();

            using (var form = new frmSelecionarReceber { Cliente = cliente })
            {
                form.Show();
                Application.DoEvents();
                var disponiveis = (List<Receber>)((DevExpress.XtraGrid.GridControl)form.Controls.Find("gridControlAvailable", true).Single()).DataSource;
                Assert.Equal(new[] { aberto.Id }, disponiveis.Select(r => r.Id).ToArray());
            }
        }

        // Select All after a new search skips the titles already picked, so none is picked (and counted) twice.
        [Fact]
        public void Select_all_after_a_new_search_does_not_pick_a_title_twice()
        {
            BancoGestor.Criar();
            var cliente = new Correntista { Nome = "Cliente da renegociação", Cliente = true };
            cliente.Salvar();
            var primeiro = new Receber { Cliente = cliente, Documento = "R-1", ValorDocumento = 10m, ValorTotal = 10m };
            primeiro.Salvar();
            new Receber { Cliente = cliente, Documento = "R-2", ValorDocumento = 5m, ValorTotal = 5m }.Salvar();

            using (var form = new frmSelecionarReceber { Cliente = cliente })
            using (var timer = new Timer { Interval = 100 })
            {
                form.Show();
                Application.DoEvents();
                typeof(frmSelecionarReceber).GetMethod("AdicionarRegistro", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { primeiro, true });
                ((SimpleButton)form.Controls.Find("buttonSearch", true).Single()).PerformClick();
                // The timer answers Yes to the "select all" question.
                timer.Tick += (s, e) => { var pergunta = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal); if (pergunta != null) pergunta.DialogResult = DialogResult.Yes; };
                timer.Start();
                ((SimpleButton)form.Controls.Find("buttonSelectAll", true).Single()).PerformClick();
                Assert.Equal(2, form.RegistrosSelecionados.Count);
                Assert.Equal(15m.ToString("N2"), form.Controls.Find("labelTotal", true).Single().Text);
            }
        }

        // The renegotiation screen (frmReparcelamentoRenegociacao) takes a later batch of titles picked here for the same
        // customer, and refuses (with a warning) a title that is already on the renegotiation instead of adding it twice.
        [Fact]
        public void Renegotiation_adds_a_later_batch_and_refuses_a_title_already_on_it()
        {
            BancoGestor.Criar();
            var cliente = new Correntista { Nome = "Cliente do reparcelamento", Cliente = true };
            cliente.Salvar();
            var primeiro = new Receber { Cliente = cliente, Documento = "R-1", ValorDocumento = 10m, ValorTotal = 10m };
            primeiro.Salvar();
            var segundo = new Receber { Cliente = cliente, Documento = "R-2", ValorDocumento = 5m, ValorTotal = 5m };
            segundo.Salvar();
            var sessao = SessionFactory.GetSession();
            var renegociacao = new ReparcelamentoRenegociacao();
            renegociacao.Documentos.Add(new ReparcelamentoRenegociacaoDocumento { ReparcelamentoRenegociacao = renegociacao, Receber = sessao.Get<Receber>(primeiro.Id) });
            sessao.Save(renegociacao);
            sessao.Flush();

            using (var tela = ProdutoTelaTests.Criar<frmReparcelamentoRenegociacao>())
            using (var timer = new Timer { Interval = 100 })
            {
                tela.bsDados.DataSource = renegociacao;
                int escolher = 0, avisos = 0;
                // The timer picks the title in the picker and confirms it, or closes the warning shown.
                timer.Tick += (s, e) =>
                {
                    var aberta = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    var escolha = aberta as frmSelecionarReceber;
                    var disponiveis = escolha == null ? null : (List<Receber>)((DevExpress.XtraGrid.GridControl)escolha.Controls.Find("gridControlAvailable", true).Single()).DataSource;
                    if (disponiveis != null && escolha.DialogResult == DialogResult.None)
                    {
                        typeof(frmSelecionarReceber).GetMethod("AdicionarRegistro", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(escolha, new object[] { disponiveis.Single(r => r.Id == escolher), true });
                        ((SimpleButton)escolha.Controls.Find("buttonConfirm", true).Single()).PerformClick();
                    }
                    else if (aberta != null && escolha == null) { avisos++; aberta.Close(); }
                };
                timer.Start();
                var adicionar = typeof(frmReparcelamentoRenegociacao).GetMethod("AtualziarReparcelamento", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (var titulo in new[] { segundo, primeiro })
                {
                    escolher = titulo.Id;
                    adicionar.Invoke(tela, null);
                    Assert.Equal(new[] { primeiro.Id, segundo.Id }, renegociacao.Documentos.Select(d => d.Receber.Id).ToArray());
                }
                Assert.Equal(1, avisos);
            }
        }
    }
}
