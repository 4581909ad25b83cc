using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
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
    }
}
