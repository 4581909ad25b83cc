/*
 * Sets up the quote form for barcode entry and loads the quantity found by a lookup.
 * InitializeForm recalculates header data, commits bindings, clears references and the loaded
 * product, refreshes the grids and returns focus to the search box.
 * ConsultarProdutoPeloCodigoBarras chains ConsultarQuantidadeProduto to ProcessarProdutoConsultado
 * and blocks until both finish.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Gestor.Models.Venda;
using Gestor.Models.Pessoas;
using Gestor.Models.Estoque;
using Gestor.Models.Outros;
using Gestor.Models.Relatorios;
using Gestor.Properties;
using System.Windows.Forms;
using Gestor.Models;
using Gestor.Enums;
using Gestor.Controllers.Venda;
using Logger = Serilog.Log;

namespace Gestor.Views.Venda
{
    public partial class frmOrcamento : Core.JanelaDados
    {
        bool validaReferencia(ProdutoUnidadeReferencia referencia)
        {

            // Plain string equality, so the match is exact and case-sensitive.
            return referencia.Referencia == txtPesquisaProduto.Text;

        }


        private void InitializeForm()
        {

            CalcularDadosEdicaoCabecalho();

            bsDados.EndEdit();

            LimparReferencias();

            produtoCarregado = null;

            gridViewItens.RefreshData();

            completaGridProdutos();

            completaGridTodosProdutos();

            txtPesquisaProduto.Reset();

            bool teste = txtPesquisaProduto.Focus();


        }

        private void ConsultarProdutoPeloCodigoBarras()
        {
            // The continuation posts its UI work with BeginInvoke rather than Invoke, so waiting
            // here does not block on that call.
            ConsultarQuantidadeProduto()
                .ContinueWith(new Action<Task<decimal>>(ProcessarProdutoConsultado))
                .Wait();
        }


        private void ProcessarProdutoConsultado(Task<decimal> tarefa)
        {
            try
            {


                // A faulted query also throws here through Result; either way the error is logged
                // and the quantity field keeps its value.
                if (tarefa.Result == decimal.Zero)
                    throw new Exception("Quantidade consultada não pode ser " + tarefa.Result);

                // The continuation may run off the UI thread, so the control is only touched
                // through BeginInvoke.
                BeginInvoke((MethodInvoker)delegate // runs on UI thread
                {
                    // Trailing zeros are dropped, e.g. 2.5000 shows as "2.5" and 3 as "3".
                    txtQuantidade.Text = tarefa.Result.ToString("0.####");
                    txtQuantidade.Focus();
                });
            }
            catch (Exception ex)
            {

                Logger.Debug("frmOrcamento:276", Funcoes.LogError(ex));
            }
        }
    }
}
