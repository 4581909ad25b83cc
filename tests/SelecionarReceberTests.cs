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
    }
}
