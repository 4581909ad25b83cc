/*
 * Builds payment entries for the sale's `budget` and stores them through sessions opened from
 * `InternalHolder010`. With a plan, it splits the budget total into an optional entry plus equal
 * installments spaced by the plan interval, and adds any positive rounding leftover to the last
 * one. Each entry is either saved as new or used to top up the budget's existing entry with the
 * same `Titulo`. Without a plan, it records a single payment from the typed amount, capped by the
 * budget balance and by a voucher's balance, and assigns a plan found by query. Built entries are
 * appended to `payments`, and any exception is logged with the method's locals and rethrown.
 */
namespace Gestor
{
    using System;
    using System.Linq;
    using Gestor.Modelos;
    using NHibernate;
    using NHibernate.Criterion;
    using Singletons;

    public partial class frmFechamentoVenda : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// A null `plano` selects the single-payment path, and `voucherCode` is read only on that
        /// path.
        /// </summary>
        private void BuildPayments(PlanoPagamento plano, string voucherCode)
        {
            // The locals are declared before the `try` so that the `catch` block can pass all of
            // them to the error log.
            Titulo entryTitle = null;
            Titulo installmentTitle = null;
            decimal remaining = 0m;
            decimal entryValue = 0m;
            decimal rest = 0m;
            int installmentCount = 0;
            decimal installmentValue = 0m;
            int number = 0;
            int offset = 0;
            OrcamentoPagamento existing = null;
            DateTime today = default(DateTime);
            int sequence = 0;
            decimal paidSum = 0m;
            decimal difference = 0m;
            decimal typedAmount = 0m;
            decimal appliedAmount = 0m;
            OrcamentoPagamento existingCredit = null;
            ValeCredito voucher = null;
            try
            {
                if (plano != null)
                {
                    entryTitle = plano.TituloEntrada;
                    installmentTitle = plano.Titulo;
                    remaining = budget.OrcamentoSaldo;
                    // `entryValue` starts as the sum of the payments already on the budget; only
                    // when that sum is zero and the plan has an entry is it recomputed as total
                    // divided by quantity, for example 300 over 3 gives 100.
                    entryValue = budget.OrcamentoPagamento.Sum(a => a.OrcamentoPagamentoValor);
                    if (entryValue == 0m)
                    {
                        if (plano.PlanoPagamentoEntrada)
                        {
                            entryValue = Funcoes.ArredondarDecimais(budget.OrcamentoTotal / plano.PlanoPagamentoQtde, IntConstants.GetIndex(114536), IntConstants.GetIndex(114540) != 0);
                        }
                    }
                    // With an entry, one fewer installment shares the rest: a total of 300 and
                    // quantity 3 with an entry of 100 leaves 200 for two installments of 100.
                    rest = budget.OrcamentoTotal - entryValue;
                    installmentCount = plano.PlanoPagamentoQtde;
                    if (plano.PlanoPagamentoEntrada)
                    {
                        installmentCount -= 1;
                    }
                    installmentValue = 0m;
                    // This guard avoids dividing by zero when no installments remain (quantity 1
                    // with an entry) and leaves `installmentValue` at 0 when nothing is left to
                    // split.
                    if (rest > 0m && installmentCount > 0)
                    {
                        installmentValue = Funcoes.ArredondarDecimais(rest / installmentCount, IntConstants.GetIndex(114552), IntConstants.GetIndex(114556) != 0);
                    }
                    for (number = 1; number <= plano.PlanoPagamentoQtde; number++)
                    {
                        OrcamentoPagamento payment = new OrcamentoPagamento();
                        // With an entry, payment 1 gets offset 0 and is due today while payment 2
                        // is due one interval later; without an entry, payment 1 already gets
                        // offset 1.
                        offset = number;
                        if (plano.PlanoPagamentoEntrada)
                        {
                            offset -= 1;
                        }
                        if (number == 1 && plano.PlanoPagamentoEntrada)
                        {
                            // When something has already been paid, the entry is skipped entirely:
                            // it is not saved, not collected, and not subtracted from `remaining`.
                            if (budget.OrcamentoValorPago > 0m)
                            {
                                continue;
                            }
                            payment.Titulo = entryTitle;
                            payment.OrcamentoPagamentoValor = entryValue;
                            payment.OrcamentoPagamentoVencimento = DateTime.Today;
                            payment.OrcamentoPagamentoValorParcela = entryValue;
                        }
                        else
                        {
                            payment.Titulo = installmentTitle;
                            payment.OrcamentoPagamentoValor = installmentValue;
                            today = DateTime.Today;
                            payment.OrcamentoPagamentoVencimento = today.AddDays(offset * plano.PlanoPagamentoIntervalo);
                            payment.OrcamentoPagamentoValorParcela = installmentValue;
                        }
                        // The sequence comes from the budget's collection size, so it counts prior
                        // payments and those added in earlier iterations, not the loop number.
                        sequence = budget.OrcamentoPagamento.Count + 1;
                        payment.OrcamentoPagamentoParcela = sequence.ToString();
                        // `remaining` starts at the budget balance; for example, a balance of 100
                        // split into 33.33 three times leaves 0.01, which the last payment absorbs
                        // to become 33.34. A negative leftover is left unchanged.
                        remaining -= payment.OrcamentoPagamentoValor;
                        if (number == plano.PlanoPagamentoQtde)
                        {
                            if (remaining > 0m)
                            {
                                payment.OrcamentoPagamentoValorParcela += remaining;
                                payment.OrcamentoPagamentoValor += remaining;
                            }
                        }
                        // This check runs before the save, so a zero payment is neither saved nor
                        // added to the collection.
                        if (payment.OrcamentoPagamentoValor == 0)
                        {
                            throw new BusinessException("Parcela Zerada não pode ir para o Banco de Dados!");
                        }
                        // Matching is by `Titulo` only. When a match exists, the new payment is
                        // not saved; if it is due today and the existing installments sum above
                        // zero, the match grows by the shortfall instead.
                        existing = budget.OrcamentoPagamento.Where(p => p.Titulo == payment.Titulo).Take(1).SingleOrDefault();
                        if (existing != null)
                        {
                            paidSum = budget.OrcamentoPagamento.Sum(a => a.OrcamentoPagamentoValorParcela);
                            if (payment.OrcamentoPagamentoVencimento == DateTime.Today)
                            {
                                if (paidSum > 0m)
                                {
                                    difference = payment.OrcamentoPagamentoValor - paidSum;
                                    if (difference > 0m)
                                    {
                                        existing.OrcamentoPagamentoValorParcela += difference;
                                        existing.OrcamentoPagamentoValor += difference;
                                        InternalHolder010.OpenSession().Update(existing);
                                    }
                                }
                            }
                        }
                        else
                        {
                            InternalHolder010.OpenSession().Save(payment);
                            budget.OrcamentoPagamento.Add(payment);
                        }
                        // Every payment that reaches this point goes into `payments`, whether it
                        // was saved, merged or neither, and the plan is reassigned to the budget
                        // on each pass.
                        payments.Add(payment);
                        budget.PlanoPagamento = plano;
                    }
                    // Returning here keeps the plan path from falling through into the
                    // single-payment path.
                    return;
                }
                OrcamentoPagamento credit;
                typedAmount = 0m;
                // A failed parse leaves `typedAmount` at 0, which leads to the zero-payment
                // exception below. The applied amount is capped at the balance: typing 150 against
                // a balance of 100 applies 100 while `ValorParcela` keeps 150.
                decimal.TryParse(amountEdit.Text, out typedAmount);
                appliedAmount = typedAmount > budget.OrcamentoSaldo ? budget.OrcamentoSaldo : typedAmount;
                if (!string.IsNullOrEmpty(voucherCode))
                {
                    // The voucher is fetched by its code with at most one result; no match throws
                    // a `BusinessException`.
                    voucher = InternalHolder010.OpenSession().CreateCriteria<ValeCredito>().Add(Restrictions.Eq(StringTable.GetString(14330), voucherCode)).SetMaxResults(1).UniqueResult<ValeCredito>();
                    if (voucher == null)
                    {
                        throw new BusinessException($"Vale [{voucherCode}] não foi localizado!");
                    }
                    // Only vouchers whose status is available are accepted; otherwise the message
                    // reports the voucher's status.
                    if (voucher.ValeCreditoSituacao != Gestor.Enums.StatusValeCreditoEnum.Disponivel)
                    {
                        throw new BusinessException(string.Format("Vale {0} com saldo de {1}!", voucherCode, voucher.ValeCreditoSituacao));
                    }
                    // The voucher balance caps both the applied and the typed amount, so both
                    // fields stay within what the voucher holds.
                    if (appliedAmount > voucher.ValeCreditoSaldo)
                    {
                        appliedAmount = voucher.ValeCreditoSaldo;
                        typedAmount = voucher.ValeCreditoSaldo;
                    }
                }
                credit = new OrcamentoPagamento();
                credit.OrcamentoPagamentoValor = appliedAmount;
                credit.OrcamentoPagamentoValorParcela = typedAmount;
                // The `as` cast yields null if the selected row is not a `Titulo`.
                credit.Titulo = PaymentMethodLookup.GetSelectedDataRow() as Titulo;
                credit.Orcamento = budget;
                credit.OrcamentoPagamentoVencimento = DateTime.Today;
                credit.ValeCreditoCodigo = !string.IsNullOrEmpty(voucherCode) ? voucherCode : null;
                sequence = budget.OrcamentoPagamento.Count + 1;
                credit.OrcamentoPagamentoParcela = sequence.ToString();
                if (credit.OrcamentoPagamentoValor == 0)
                {
                    throw new BusinessException("Parcela Zerada não pode ir para o Banco de Dados!");
                }
                // The plan comes from a query with two equality restrictions; `UniqueResult` gives
                // null when nothing matches.
                budget.PlanoPagamento = InternalHolder010.OpenSession().CreateCriteria<PlanoPagamento>()
                    .Add(Restrictions.Eq(StringTable.GetString(193480), IntConstants.GetIndex(114592) != 0))
                    .Add(Restrictions.Eq(StringTable.GetString(52866), IntConstants.GetIndex(114596)))
                    .SetMaxResults(1)
                    .UniqueResult<PlanoPagamento>();
                // An existing payment with the same `Titulo` accumulates both values and is
                // updated instead of a second row being saved.
                existingCredit = budget.OrcamentoPagamento.Where(p => p.Titulo == credit.Titulo).Take(1).SingleOrDefault();
                if (existingCredit != null)
                {
                    existingCredit.OrcamentoPagamentoValorParcela += credit.OrcamentoPagamentoValorParcela;
                    existingCredit.OrcamentoPagamentoValor += credit.OrcamentoPagamentoValor;
                    InternalHolder010.OpenSession().Update(existingCredit);
                }
                else
                {
                    InternalHolder010.OpenSession().Save(credit);
                    budget.OrcamentoPagamento.Add(credit);
                }
                // `AmountDue` grows by the typed amount in `ValorParcela`, so any part above the
                // budget balance is counted here in full.
                AmountDue += credit.OrcamentoPagamentoValorParcela;
                payments.Add(credit);
            }
            catch (Exception ex)
            {
                // The bare `throw` rethrows the original exception with its stack trace after it
                // has been logged.
                ExceptionLogger.LogError(ex, new object[] { this, plano, voucherCode, entryTitle, installmentTitle, remaining, entryValue, rest, installmentCount, installmentValue, number, offset, existing, today, sequence, paidSum, difference, typedAmount, appliedAmount, existingCredit, voucher });
                throw;
            }
        }
    }
}
