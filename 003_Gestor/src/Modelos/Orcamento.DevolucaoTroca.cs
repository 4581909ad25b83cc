/*
 * Records a return or exchange against a pre-sale order and saves it in one NHibernate
 * transaction. Each item marked to be received back adds its moved quantity back to product stock,
 * and to grade stock when the item has a grade. Any quantity not moved is split off into a new
 * order line. The order totals and status are then recalculated, and the money is settled either
 * by netting against open receivables or in full, through a credit voucher or a new receivable.
 * Issued notes can then be cancelled after a yes/no prompt, and on any exception an uncommitted
 * transaction is rolled back and the exception rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Modelos
{
    public partial class Orcamento : Modelo, IRegistroExclusao
    {

        /// <summary>
        /// Returns true on success; every failure reaches the caller as an exception, never as
        /// false.
        /// </summary>
        public virtual bool DevolucaoTrocaOrcamento(OrcamentoDevolucao devolucao, Correntista funcionarioDevolucao)
        {
            List<OrcamentoDevolucaoItem> itensDevolucao = null;
            ITransaction transaction = null;
            try
            {
                // Only items flagged ReceberDevolucao change stock and order lines, while the
                // value sums at 60, 72 and 93 run over all of devolucao.Items.
                itensDevolucao = devolucao.Items.Where(x => x.ReceberDevolucao == true).ToList();
                ISession session = OrcamentoService.Instancia.Conectar();
                transaction = session.BeginTransaction();
                foreach (var itemDevolucao in itensDevolucao)
                {
                    itemDevolucao.OrcamentoItem.Alterado = true;
                    // Whatever was not moved stays with the customer, for example a return line of
                    // 5 with 3 moved leaves 2 for a new order line.
                    decimal quantidadeRestante = itemDevolucao.Quantidade - itemDevolucao.QuantidadeMovimentacao;
                    // The bulk HQL update adds the moved quantity in the database inside this
                    // transaction, without going through a loaded Mercadoria entity.
                    session.CreateQuery("UPDATE Mercadoria SET QuantidadeEstoque = QuantidadeEstoque + (:quantidade) WHERE Id = :id")
                        .SetParameter("quantidade", itemDevolucao.QuantidadeMovimentacao)
                        .SetParameter("id", itemDevolucao.OrcamentoItem.Mercadoria.Id)
                        .ExecuteUpdate();
                    if (itemDevolucao.OrcamentoItem.MercadoriaGrade != null)
                    {
                        session.CreateQuery("UPDATE MercadoriaGrade SET quantidade = quantidade + (:quantidade) WHERE Id = :id")
                            .SetParameter("quantidade", itemDevolucao.QuantidadeMovimentacao)
                            .SetParameter("id", itemDevolucao.OrcamentoItem.MercadoriaGrade.Id)
                            .ExecuteUpdate();
                    }
                    if (quantidadeRestante > 0)
                    {
                        // The clone keeps the original line's other data, and the discount and
                        // surcharge are split by quantity: with an original quantity of 5, a
                        // discount of 10.00 and 2 remaining, 10.00 / 5 * 2 gives 4.00 here, and
                        // the original keeps 6.00 at 53.
                        OrcamentoItem itemRestante = (OrcamentoItem)itemDevolucao.OrcamentoItem.Clone();
                        itemRestante.Quantidade = itemDevolucao.Quantidade - itemDevolucao.QuantidadeMovimentacao;
                        itemRestante.ValorUnitario = itemDevolucao.OrcamentoItem.ValorUnitario;
                        itemRestante.ValorBruto = Conversao.Arredondar(itemRestante.ValorUnitario * itemRestante.Quantidade, 2, true);
                        itemRestante.ValorDesconto = Conversao.Arredondar(itemDevolucao.OrcamentoItem.ValorDesconto / itemDevolucao.OrcamentoItem.Quantidade * itemRestante.Quantidade, 2, true);
                        itemRestante.ValorAcrescimo = Conversao.Arredondar(itemDevolucao.OrcamentoItem.ValorAcrescimo / itemDevolucao.OrcamentoItem.Quantidade * itemRestante.Quantidade, 2, true);
                        // The subtotal subtracts the prorated discount from unit price times
                        // quantity; the surcharge is not added in.
                        itemRestante.Subtotal = Conversao.Arredondar(itemRestante.ValorUnitario * itemRestante.Quantidade - itemRestante.ValorDesconto, 2, true);
                        itemRestante.Alterado = true;
                        // The surcharge and discount given to the new line are taken off the original
                        // line so neither total is counted twice.
                        itemDevolucao.OrcamentoItem.ValorAcrescimo = Conversao.Arredondar(itemDevolucao.OrcamentoItem.ValorAcrescimo - itemRestante.ValorAcrescimo, 2, true);
                        itemDevolucao.OrcamentoItem.ValorDesconto = Conversao.Arredondar(itemDevolucao.OrcamentoItem.ValorDesconto - itemRestante.ValorDesconto, 2, true);
                        object itemRestanteSalvo = session.Save(itemRestante);
                        // Adding the new line to the order's collection lets CalcularTotais and
                        // the save loop at 117 include it.
                        OrcamentoItens.Add(itemRestante);
                    }
                    session.Update(itemDevolucao.OrcamentoItem);
                    session.Update(itemDevolucao);
                }
                // ValorDevolvido accumulates, so repeated returns on the same order add up.
                ValorDevolvido = ValorDevolvido + devolucao.Items.Sum(x => x.Subtotal);
                CalcularTotais();
                // Items are kept if their moved quantity differs from their quantity or they
                // relate to a return note in one of the four listed statuses. The status becomes
                // ParcialmenteDevolvido when those items' subtotals sum to zero, which includes
                // the case where no item is kept.
                if ((from item in OrcamentoItens
                     where Convert.ToDecimal(item.QuantidadeMovimentacao) != item.Quantidade || item.OrcamentoItemDevolucaosRelacionados.Any(i => i.OrcamentoNfItemDevolvido.OrcamentoNfDevolucao.Status == StatusNotaFiscalEnum.Emitida || i.OrcamentoNfItemDevolvido.OrcamentoNfDevolucao.Status == StatusNotaFiscalEnum.EmDigitacao || i.OrcamentoNfItemDevolvido.OrcamentoNfDevolucao.Status == StatusNotaFiscalEnum.NaoAutorizada || i.OrcamentoNfItemDevolvido.OrcamentoNfDevolucao.Status == StatusNotaFiscalEnum.Cancelada)
                     select item).Sum(x => x.Subtotal) == 0m)
                {
                    Status = StatusOrcamentoEnum.ParcialmenteDevolvido;
                }
                object savedObj = OrcamentoService.Instancia.Conectar().Save(devolucao);
                // Without full refund, the returned value is first passed through
                // ComputeRemainingValue with the receivables not yet settled (BaixadoIdApp null).
                // Only a positive remainder produces a voucher or receivable.
                if (!AppInfo.Configuracao.DevolverValorIntegral)
                {
                    IList<Receber> receberPrevisoes = session.CreateCriteria<Receber>().Add(Restrictions.Eq("Orcamento", this)).List<Receber>();
                    decimal valorTotalOrcamentoParcial = devolucao.Items.Sum(x => x.Subtotal);
                    List<Receber> previsoesOrdenadasPorVencimento = receberPrevisoes.Where(x => x.BaixadoIdApp == null).ToList();
                    valorTotalOrcamentoParcial = ComputeRemainingValue(valorTotalOrcamentoParcial, previsoesOrdenadasPorVencimento);
                    if (valorTotalOrcamentoParcial > 0)
                    {
                        // A return on a pre-sale becomes a credit voucher for the order's
                        // customer, tagged with the return id. Otherwise a new receivable is
                        // created for the employee passed in.
                        if (devolucao.IsOrcamento())
                        {
                            ValeCredito valeCredito = CreateCreditVoucher(valorTotalOrcamentoParcial, Cliente, funcionarioDevolucao, "Pré-venda", devolucao.Id);
                            if ((valeCredito != null))
                            {
                                devolucao.ValeCredito = valeCredito;
                            }
                            valorTotalOrcamentoParcial = Math.Abs(valorTotalOrcamentoParcial);
                        } else
                        {
                            Receber receberNovaPrevisao = CreateReceivable(valorTotalOrcamentoParcial, funcionarioDevolucao);
                        }
                    }
                } else
                {
                    // With full refund, the whole summed subtotal is used with no netting against
                    // existing receivables.
                    IList<Receber> receberPrevisoes = session.CreateCriteria<Receber>().Add(Restrictions.Eq("Orcamento", this)).List<Receber>();
                    decimal valorTotalOrcamentoParcial = devolucao.Items.Sum(x => x.Subtotal);
                    if (devolucao.IsOrcamento())
                    {
                        ValeCredito valeCredito = CreateCreditVoucher(valorTotalOrcamentoParcial, Cliente, funcionarioDevolucao, "Pré-venda", devolucao.Id);
                        if ((valeCredito != null))
                        {
                            devolucao.ValeCredito = valeCredito;
                        }
                        valorTotalOrcamentoParcial = Math.Abs(valorTotalOrcamentoParcial);
                    } else
                    {
                        Receber receberNovaPrevisao = CreateReceivable(valorTotalOrcamentoParcial, funcionarioDevolucao);
                    }
                }
                // The count covers notes on this order with status Emitida. Because of &&, the
                // prompt appears only when that count is above zero.
                int notasEmitidasDevolucoes = session.CreateCriteria<NotaFiscal>().Add(Restrictions.Eq("Orcamento", this)).Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Emitida)).SetProjection(Projections.RowCount()).FutureValue<int>().Value;
                if (notasEmitidasDevolucoes > 0 && MessageBox.Show(Linguagem.Texto(551587), Linguagem.Texto(253703), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Both cancellation calls run before the commit at 120.
                    OrcamentoNotasService.Instancia.CancelarOrcamentoNotas(devolucao, devolucao.OrcamentoNotasCanceladas);
                    bool resultadoCancelarNota = OrcamentoNotasService.Instancia.CancelarNota(devolucao.Id, false, false, false);
                }
                // The saved employee is the logged-in AppInfo.Funcionario, not the
                // funcionarioDevolucao argument.
                devolucao.Funcionario = AppInfo.Funcionario;
                session.SaveOrUpdate(devolucao);
                if (this.OrcamentoItens.Any())
                {
                    // Every order line is saved, including split lines already saved at 54.
                    this.OrcamentoItens.ToList().ForEach(item => session.Save(item));
                }
                session.SaveOrUpdate(this);
                transaction.Commit();
                // The history entry is written after the commit, so an error here leaves the
                // committed data in place.
                if (AppInfo.Configuracao.RegistrarHistoricoDevolucao)
                {
                    this.RegistrarHistorico("Orcamento", "Pré-venda", (Status == StatusOrcamentoEnum.Cancelado ? Linguagem.Texto(551816) : Linguagem.Texto(551763)), "");
                }
                return true;
            } catch (Exception ex)
            {
                // The WasCommitted check stops a rollback from being attempted when the failure
                // comes after the commit.
                if (transaction != null && !transaction.WasCommitted)
                {
                    transaction.Rollback();
                }
                throw ex;
            }
        }
    }
}
