/*
 * Handles cancelling a title's settlement, a Space-key action on the grid, and disposal for the
 * payables-and-receivables form. Cancelling asks the user to confirm, then hands the cancel
 * routine to ExecutarAcaoAcessandoRegistroAtual to run against the selected record. Pressing Space
 * checks the selected receivable, loads its bank account data when none is linked, and refreshes
 * the grid. Any failure is logged and shown as a warning.
 */
using System;
using System.Windows.Forms;
using Gestor.Controllers.Financeiro;
using Gestor.Models.Financeiro;
using Gestor.Ferramentas;
using Gestor.Models.Cadastros;
using Gestor.Controllers.Cadastros;
using NFe.Classes.Informacoes;
using Newtonsoft.Json;
using System.Net.Http;
using Gestor.Controllers.Core;
using System.Net.Http.Headers;
using HtmlAgilityPack;
using Gestor.Views.Core;
using NFe.Utils.Email;
using System.Security.Policy;
using BoletoAttributes = Boleto2Net.Attributes;
using NFe.Utils;
using DevExpress.XtraBars;
using Gestor.Controllers;

namespace Gestor.Views.Financeiro
{
    public partial class frmPagarReceber : JanelaDados
    {
        /// <summary>
        /// Nothing happens unless the user answers Yes, and the cancel routine is passed as a
        /// delegate rather than called here.
        /// </summary>
        private void tsbtnCancelarRecebimento_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Funcoes.Confirmacao("Deseja realmente cancelar o recebimento do título?", "Atenção", MessageBoxButtons.YesNo, Util.Constantes.PERGUNTA) == DialogResult.Yes)
            {
                ExecutarAcaoAcessandoRegistroAtual(CancelarRecebimentoPagamentoTitulo);
            }
        }

        private void grdView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Space key is handled, and every other key passes through untouched.
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    var Atual = RegistroAtual<ReceberPagarBase>();
                    if (Atual != null)
                    {
                        // This compares the exact type, so a record whose runtime type derives
                        // from Receber is skipped without any message.
                        if (Atual.GetType() == typeof(Receber))
                        {
                            // A receivable with nothing settled, where ValorQuitado is zero, stops
                            // here with a message.
                            if (Atual.ValorQuitado == 0)
                            {
                                throw new Exception("Não é possível enviar cobrança de um título que nao esteja quitado");
                            }

                            if (Atual.Cliente == null)
                            {
                                if (Atual is Receber)
                                {
                                    throw new Exception("Não é possível enviar cobrança de um título sem cliente. (Tipo recebimento)");
                                }
                                else
                                {
                                    throw new Exception("Não é possível enviar cobrança de um título sem cliente.");
                                }
                            }
                            else
                            {
                                // An account id of zero means no bank account is linked yet, so
                                // the controller loads one into the record before the grid is
                                // refreshed.
                                if (Atual.IdContaBancaria == 0)
                                {
                                    _controllerFinanceiro.CarregarDadosContaBancaria(Atual);
                                }
                            }
                            AtualizarGrid();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The validation exceptions thrown above also end here, so they are
                    // logged and shown to the user, and the grid is not refreshed.
                    Serilog.Log.Information("Falha de comunicação: {Mensagem}", ex.Message);
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The designer-created components are released only on explicit disposal, and then the
        /// base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
