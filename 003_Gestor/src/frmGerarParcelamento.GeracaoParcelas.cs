/*
 * Turns the form's installment simulations into payable or receivable records and saves them in a
 * transaction. For payables on a selected account whose ControleListaVirgula returns 1, it also
 * saves boletos through a BoletoBatchScope that shares the same InstallmentContext. The generation
 * handler asks for confirmation, builds one record per simulation from the selected lookups, then
 * reports success or the exception message. For payables, the finally block then offers to export
 * the records' barcode strings as a quoted comma list into the "ListaVirgula" report, even after a
 * failure or a declined confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor;
using Gestor.Classes;

namespace Gestor
{
    public partial class frmGerarParcelamento : JanelaSemDados
    {
        private void OnGenerateClick2(object sender, EventArgs e)
        {
            GenerateInstallments();
        }

        private void GenerateInstallments()
        {
            // The context is created before the try so the finally block can read whatever records
            // were added, even when saving failed.
            InstallmentContext contexto = new InstallmentContext();
            contexto.Receivables = new List<ReceberPagar>();

            try
            {
                // An empty simulation list throws here, so the catch shows this message and
                // nothing is generated.
                if (simulacoes.Count == 0)
                    throw new Exception("É necessário definir ao menor 1 conta a receber ou pagar.");

                if (MessageBox.Show("Deseja atualizar o financeiro utilizando este parcelamento?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    BoletoBatchScope lote = new BoletoBatchScope();
                    // Batch points at the same context, so the records added through
                    // lote.Batch.Receivables are the ones contexto.SaveReceivables saves.
                    lote.Batch = contexto;

                    // Both buttons stay disabled during generation, and the finally block turns
                    // them back on whatever the outcome.
                    btnGerar.Enabled = btnConfirmar.Enabled = false;

                    Aguarde.Mostrar(null, "Gerando Pagamentos ou Recebimentos, aguarde...");

                    // The "as" cast gives null when no account row is selected, and a null account
                    // skips boleto saving below.
                    lote.Account = accountLookup.GetSelectedDataRow() as Gestor.Modelos.ContaCorrente;

                    Gestor.Modelos.Correntista correntista = correntistaLookup.GetSelectedDataRow() as Gestor.Modelos.Correntista;

                    Gestor.Modelos.Titulo titulo = titleLookup.GetSelectedDataRow() as Gestor.Modelos.Titulo;

                    // Each simulation becomes one record, a Pagar or a Receber depending on
                    // paymentType, with the same client, title, chart of accounts and cost center.
                    foreach (SimulacaoParcelamento simulacaoParcelamento in simulacoes)
                    {
                        ReceberPagar receberPagar;

                        if (paymentType == TipoReceberPagarEnum.Pagar)
                        {
                            receberPagar = new Pagar();
                        }
                        else
                        {
                            receberPagar = new Receber();
                        }

                        receberPagar.Cliente = correntista;
                        receberPagar.Titulo = titulo;
                        receberPagar.DataVencimento = simulacaoParcelamento.DataVencimento;
                        receberPagar.ValorDocumento = simulacaoParcelamento.Valor;
                        // The history text combines the simulation's own number with the total
                        // count; for example, the third of five simulations gives "Parcela 3/5.".
                        receberPagar.Historico = String.Format("Parcela {0}/{1}.", simulacaoParcelamento.NumeroParcela,
                            simulacoes.Count);

                        receberPagar.PlanoConta = chartOfAccountLookup.GetSelectedDataRow() as Gestor.Modelos.PlanoConta;
                        receberPagar.CentroCusto = costCenterLookup.GetSelectedDataRow() as Gestor.Modelos.CentroCusto;
                        // Total and remaining both start at the installment value, because nothing
                        // has been paid yet.
                        receberPagar.ValorTotal = simulacaoParcelamento.Valor;
                        receberPagar.ValorRestante = simulacaoParcelamento.Valor;

                        lote.Batch.Receivables.Add(receberPagar);
                    }

                    // Receivables are saved in one transmission, and boletos are saved afterwards
                    // in a separate one.
                    Transacao.Transmitir(contexto.SaveReceivables);

                    if (lote.Account != null && paymentType == TipoReceberPagarEnum.Pagar)
                    {
                        // Boletos are saved only for payables, and only when the account's
                        // ControleListaVirgula returns 1.
                        if (lote.Account.ControleListaVirgula() == 1)
                        {
                            Transacao.Transmitir(lote.SaveBoletos);
                        }
                    }

                    Aguarde.Fechar(null);

                    var resultado = MessageBox.Show("Parcelamento gerado com sucesso, deseja fechar a janela?",
                        "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // Setting DialogResult on the form closes it when it was shown modally;
                    // answering No leaves the form open.
                    if (resultado == DialogResult.Yes)
                        this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Closes the wait screen in case the failure happened after it was shown.
                Aguarde.Fechar(null);
                var a = MessageBox.Show(ex.Message, "Pergunta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btnGerar.Enabled = btnConfirmar.Enabled = true;

                // This prompt sits in finally, so it appears for payables even after an error; the
                // list then holds only the records that were built.
                if (paymentType == TipoReceberPagarEnum.Pagar)
                {
                    if (MessageBox
                        .Show("Deseja exportar o financeiro em lista virgula?", "Pergunta", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        Relatorio relatorio = Relatorio.BuscarPorNome("ListaVirgula");
                        bool visualizar = AppInfo.Configuracao.VisualizarAntesImprimir;

                        string conteudo = "";

                        foreach (var r in contexto.Receivables)
                        {
                            // The first barcode is written without a leading comma; for example,
                            // barcodes A and B give "A","B".
                            if (String.IsNullOrEmpty(conteudo))
                            {
                                conteudo = conteudo + String.Format("\"{0}\"", r.ToStringCodigoBarra());
                            }
                            else
                            {
                                conteudo = conteudo + String.Format(",\"{0}\"", r.ToStringCodigoBarra());
                            }
                        }

                        // A missing report raises an exception from inside finally, and this
                        // method does not catch it.
                        if (relatorio != null)
                        {
                            byte[] arquivo = relatorio.ConteudoRelatorio;
                            string[] parametros = { String.Format("ListaVirgula={0}", conteudo) };

                            ImpressaoRelatorio.Imprimir(arquivo, parametros, "", visualizar, "", false, "", 1, null);
                        }
                        else
                        {
                            throw new Exception("Ocorreu um erro ao gerar o arquivo de exportação.");
                        }
                    }
                }
            }
        }

        private void OnPaymentTypeChanged(object sender, EventArgs e)
        {
            // Index 0 shows the document-number label, and any other index shows the "Nosso
            // número" label.
            typeLabel.Text = this.paymentTypeCombo.SelectedIndex == 0 ? "Número do documento" : "Nosso número";
        }

        private void OnTitleButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            string tag = e.Button.Tag?.ToString();

            // Only a button tagged "Limpar" clears the lookup; a button with a null tag does
            // nothing.
            if (String.Equals(tag, "Limpar"))
            {
                titleLookup.EditValue = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components container holds designer-created components and is disposed only
                // on an explicit dispose.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
