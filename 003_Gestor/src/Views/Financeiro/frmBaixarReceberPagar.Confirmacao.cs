/*
 * Confirms a batch settlement of the receivable/payable items held in Itens. It sums the items'
 * amounts, shows them in a confirmation box, and on Yes opens a cash movement for today on the
 * chosen bank account. It then stamps every item with that movement's id, sends one settlement
 * request, and offers to print a receipt for the settlement that comes back. The movement has to
 * be opened first, because both the items and the request carry its id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Gestor.Classes;
using Gestor.Controllers.Sistema;
using Gestor.Models.Financeiro;
using Gestor.Models.Relatorios;
using Gestor.Views.Core;
using Gestor.Views.Sistema;
using Gestor.Enums;
using Gestor.Controllers.Financeiro;

namespace Gestor.Views.Financeiro
{
    public partial class frmBaixarReceberPagar : JanelaSemDados
    {
        private void ConfirmarBaixa()
        {
            // An empty item list throws before any settings lookup, dialog or write happens.
            if (Itens.Count == 0)
                throw new Exception("Nenhum registro informado.");

            var msg = string.Empty;

            // Each figure is summed over all items; these sums are both displayed and copied into
            // the request, so the recorded totals match what the user confirmed.
            var valor = Itens.Sum(x => x.Original);
            var juros = Itens.Sum(x => x.Juros);
            var desc = Itens.Sum(x => x.Descontos);
            var acres = Itens.Sum(x => x.Acrescimos);
            // The "pending cheques" amount is the items' pending total, counted only while the
            // ImpedirExcessoBaixa setting is on; with it off it stays 0.
            var pends = ConfiguracaoSistema.BuscarConfiguracoesGerais().ImpedirExcessoBaixa == true ? Itens.Sum(x => x.Pendentes) : 0;
            // The extras shown and sent on are net of pends. For example, with 10.00 in extras and
            // 1.00 pending, 9.00 is recorded.
            var acrescimos = acres - pends;
            var lancamentos = Itens.Sum(x => x.Valor);
            // The value from CalcularDiferenca only picks which summary layout is shown below; it
            // is not sent on in the request.
            var total = CalcularDiferenca();

            // With a nonzero difference the summary lists the six amounts and no subtotal line.
            if (total != 0)
            {
                msg = "Valor.: " + valor.ToString("c") + Environment.NewLine
                    + "Juros.: " + juros.ToString("c") + Environment.NewLine
                    + "Descontos.: " + desc.ToString("c") + Environment.NewLine
                    + "Pend. Cheques.: " + pends.ToString("c") + Environment.NewLine
                    + "Acréscimos.: " + acrescimos.ToString("c") + Environment.NewLine
                    + "Pagamento.: " + lancamentos.ToString("c")
                    + Environment.NewLine;

                // A negative difference is shown as a positive refund amount; for example -12.50
                // is displayed as "Restituir.: 12.50".
                if (total < 0)
                {
                    string aux = msg;
                    string msg2 = "Restituir.: ";
                    decimal total2 = (total * -1);
                    msg = aux + msg2 + total2.ToString("c") + Environment.NewLine;
                }
                else
                {
                    // A positive difference only adds a blank line; the amount itself is not
                    // displayed.
                    msg = msg + Environment.NewLine;
                }
            }
            else
            {
                // With a zero difference a Subtotal line is added, equal to net extras minus
                // payments; for example 9.00 and 20.00 give -11.00.
                msg = "Valor.: " + valor.ToString("c") + Environment.NewLine
                    + "Juros.: " + juros.ToString("c") + Environment.NewLine
                    + "Descontos.: " + desc.ToString("c") + Environment.NewLine
                    + "Pend. Cheques.: " + pends.ToString("c") + Environment.NewLine
                    + "Acréscimos.: " + acrescimos.ToString("c") + Environment.NewLine
                    + "Pagamento.: " + lancamentos.ToString("c") + Environment.NewLine
                    + "Subtotal.: " + (acrescimos - lancamentos).ToString("c")
                    + Environment.NewLine;
            }

            // Only Yes goes on; any other answer leaves the method with nothing opened or saved.
            if (MessageBox.Show(msg + Environment.NewLine + "Deseja confirmar baixa em lote?", "Confirmar | " + Gestor.Utilidades.Sistema.GetTituloTela(), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                //Abrir movimento
                var openArgs = new AbrirMovimentoArgs();
                openArgs.DataMovimento = DateTime.Today;
                // Convert.ToInt32 turns a null EditValue into 0, so with no account selected,
                // account id 0 is passed.
                openArgs.ContaCorrenteId = Convert.ToInt32(cmbContaCorrente.EditValue);
                var idMovimento = movimentoController.Abrir(openArgs);

                // A null id from Abrir ends the flow silently after the user confirmed, and no
                // settlement is made.
                if (idMovimento == null)
                    return;

                Itens.ForEach(x =>
                {
                    // Every item gets the new movement id before the list is handed to the
                    // request.
                    x.MovimentoId = Convert.ToInt32(idMovimento);
                });

                SolicitacaoBaixaGeral solicitacao = new SolicitacaoBaixaGeral();
                solicitacao.ReceberPagar = Original;
                solicitacao.ReceberPagarBaixa = Itens;
                // Pendentes and the net extras are the same values shown in the summary.
                solicitacao.Pendentes = pends;
                solicitacao.Original = valor;
                solicitacao.Acrescimos = acrescimos;
                solicitacao.Descontos = desc;
                solicitacao.Encargos = juros;
                solicitacao.ContaCorrente = cmbContaCorrente.GetSelectedDataRow() as ContaCorrente;
                solicitacao.Historico = txtHistorico.Text;
                // The settlement date is today's date, the same day the movement was opened.
                solicitacao.DataBaixa = DateTime.Now.Date;
                solicitacao.Origem = OrigemBaixaEnum.Lote;
                solicitacao.MovimentoId = Convert.ToInt32(idMovimento);

                // The returned settlement's Id later becomes the receipt report parameter.
                var baixa = baixaGeralController.BaixarReceberPagar(solicitacao, null);

                // The form's result is set to OK before the receipt prompts, so declining or
                // cancelling printing still leaves it OK.
                DialogResult = DialogResult.OK;
                MessageBox.Show("Baixa gerada com sucesso!", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (MessageBox.Show("Deseja imprimir o recibo da baixa?", "Imprimir recibo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Imprimir recibo de baixa
                    var paramsRel = new ParamRel();
                    paramsRel.Nome = "@REG";
                    paramsRel.Valor = baixa.Id;
                    var relCon = new RelatorioController();
                    var lRel = new List<ConfiguracaoRelatorioItem>();
                    // The report configuration is looked up by this form's type name and the
                    // number 4.
                    var rel = relCon.LookUp(this.GetType().ToString(), 4, null);
                    if (rel != null)
                    {
                        // A single configured item is used directly, with no chooser shown.
                        if (rel.Itens.Count == 1)
                            lRel.Add(rel.Itens.FirstOrDefault());
                        else if (rel.Itens.Count > 0)
                        {
                            // With several items, IsMultiple picks a multi-select or a
                            // single-select chooser; cancelling either one returns without
                            // printing anything.
                            if (rel.IsMultiple)
                            {
                                using (var frm = new frmImpressaoRegistroMulti(rel))
                                {
                                    if (frm.ShowDialog() == DialogResult.OK)
                                        lRel.AddRange(frm.ConfiguracaoRelatorioItensSelecionados);
                                    else
                                        return;
                                }
                            }
                            else
                            {
                                using (var frm = new frmImpressaoRegistro(rel))
                                {
                                    if (frm.ShowDialog() == DialogResult.OK)
                                        lRel.Add(frm.ConfiguracaoRelatorioItemSelecionado);
                                    else
                                        return;
                                }
                            }
                        }
                    }

                    // When no configuration was found or it has no items, the list stays empty and
                    // the default RECIBO_BAIXA report is generated instead.
                    if (lRel.Count > 0)
                    {
                        foreach (var r in lRel)
                        {
                            // Each selected report is generated with its own one-element list
                            // holding the same @REG parameter.
                            relCon.Gerar(new GerarRelatorioArgs() { Nome = r.Nome, Relatorio = r, Parametros = new ParamRel[] { paramsRel }.ToList() });
                        }
                    }
                    else
                    {
                        //Se não efetuar a escolher do relatório basta buscar o padrão
                        relCon.Gerar(new GerarRelatorioArgs() { Nome = "RECIBO_BAIXA", Parametros = new ParamRel[] { paramsRel }.ToList() });
                    }
                }
            }
        }
    }
}
