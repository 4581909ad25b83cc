/*
 * Confirms a return of quote items: it disables the form's controls, summarises the items whose
 * quantity is above zero and asks the user to confirm. On confirmation it loads the original quote
 * through c8136ed2ab978861ff502d6c5bcec81fe and configures an frmOrcamento with it. It then clears
 * cd54331c6c8c1a02cdc4e49bad32e2186 and the fields, optionally marks the cash movement, notifies
 * the user and rebinds the grid. On cancel it re-enables the controls.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Venda;
using Gestor.Models.Venda;
using Gestor.Views.Core;
using Serilog;

namespace Gestor.Views.Venda
{
    public partial class frmDevolucao : JanelaSemDados
    {
        public delegate void ConfirmarDevolucaoHandler(object sender, EventArgs e);
        
        private void ConfirmarDevolucao()
        {
            HabilitarControles(false);

            // This query is deferred, so Count and both Sums each run it again; only rows with Qtd
            // above zero count, so quantities of 2, 0 and 3 give 2 items and 5 products.
            var modelDetalhado = devolucaoAtual.OrcamentoDevolucaoItens.Where(x => x.Qtd > 0);
            var numeroItens = modelDetalhado.Count();
                
            if (numeroItens == 0)
            {
                // The exception is thrown after the controls were disabled, so the caller gets it
                // with the controls still disabled.
                throw new Exception("Nenhum item foi adicionado na relação de devolução.");
            }
                
            var totalItens = modelDetalhado.Sum(x => x.Qtd);
            var subTotal = modelDetalhado.Sum(x => x.Total);

            var mensagem = String.Format("Orçamento: {0}{1}", devolucaoAtual.Id, Environment.NewLine);
            mensagem = mensagem + String.Format("Deseja realmente confirmar a devolução de {0} itens?{1}", numeroItens, Environment.NewLine);
            mensagem = mensagem + String.Format("Quantidade de produtos devolvidos: {0}{1}", totalItens, Environment.NewLine);
            mensagem = mensagem + String.Format("Valor total: {0}{1}", subTotal, Environment.NewLine);
            mensagem = mensagem + String.Format("Cliente: {0}{1}", devolucaoAtual.Cliente, Environment.NewLine);
            mensagem = mensagem + String.Format("Motivo: {0}", devolucaoAtual.Motivo);
                            
            var res = Alerta.Confirmar("Tem certeza que deseja continuar com a devolução de itens?", mensagem);
            if (res == DialogResult.OK)
            {
                var orcamentoOriginal = c8136ed2ab978861ff502d6c5bcec81fe.ObterOrcamento(devolucaoAtual);
                
                if (orcamentoOriginal != null)
                {
                    var frmOrcamento = new frmOrcamento();
                    frmOrcamento.ConfigurarControles(orcamentoOriginal);
                    frmOrcamento.ConfigurarBotoesAcao();
                    frmOrcamento.ConfigurarControleBancoMysql(null);
                    frmOrcamento.ConfigurarGrids();
                }            
                
                cd54331c6c8c1a02cdc4e49bad32e2186.Clear();

                LimparCampos();
                ConfigurarGrids();

                // This is asked only after the fields and grids are reset; declining skips the
                // cash-movement marking, but the notification still follows.
                if (Alerta.Confirmar("Devolução", "Deseja marcar a devolução no movimento de caixa?") == DialogResult.OK)
                {
                    MarcarDevolucaoMovimentoCaixa();
                }

                Notificacao.Notificar("A devolução do orçamento foi realizada.", null, null);
                
                gridControlItensDevolucao.DataSource = devolucaoAtual.OrcamentoDevolucaoItens.Where(x =>  x.Qtd > 0);
                return;
            }

            // Reached only on cancel; the confirmed path returns earlier and leaves the controls
            // disabled.
            HabilitarControles(true);
        }
    }
}
