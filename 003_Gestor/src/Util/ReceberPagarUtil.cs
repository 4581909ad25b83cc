/*
 * Settles receivable and payable titles against a list of payment installments, recording which
 * installment paid how much of which title. BaixarListaReceberPagar sorts titles by due date and
 * spreads a global discount over them through ConsiderarDesconto. It then trims each title's
 * settlement to what the installments cover, saves one BaixaGeral, and slices the installments
 * across the titles in order, writing one installment record per slice before recomputing paid
 * amount, balance and status. It changes the caller's title and installment objects in place.
 * BaixarListaReceber is a receivables-only variant that reports errors in a message box instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using NHibernate;
using Gestor.Modelos;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Gestor.Controles;
using NHibernate.Linq;
using Gestor.Enums;
using Gestor.Repositorios;
using DevExpress.XtraEditors.Repository;
using Singletons;

namespace Gestor.Ferramentas
{
    /// <summary>
    /// Stateless helpers. Every method works on the entities passed in and saves them through
    /// sessions from DataBase.OpenSession.
    /// </summary>
    public static class ReceberPagarUtil
    {
        /// <summary>
        /// Splits descontoBaixa over the titles in proportion to each title's ValorBaixa out of
        /// valorTotal. It adds each share to Desconto and records it in DescontoBaixa. The caller
        /// must pass a non-zero valorTotal and a non-empty list, because the percentage divides by
        /// valorTotal and the leftover step takes the first title.
        /// </summary>
        private static void ConsiderarDesconto(List<ReceberPagar> listaRecPag, decimal valorTotal, decimal descontoBaixa)
        {
            // Running sum of the rounded shares. It is compared with descontoBaixa after the loop
            // so that rounding leftovers can be settled.
            decimal descontoDistribuido = 0;
            foreach (ReceberPagar recPag in listaRecPag)
            {
                decimal valorBaixa = 0;
                // Any title that is not a Receber is treated as a Pagar.
                if (recPag is Receber)
                    valorBaixa = (recPag as Receber).ValorBaixa;
                else
                    valorBaixa = (recPag as Pagar).ValorBaixa;

                // Example: titles of 60 and 40 out of 100 get 60 and 40 percent. A discount of 10
                // then gives shares of 6 and 4.
                decimal percentual = DecimalUtil.Arredondar(valorBaixa * 100 / valorTotal, 2, true);
                decimal desconto = DecimalUtil.Arredondar(descontoBaixa * percentual / 100, 2, true);
                descontoDistribuido += desconto;
                // DescontoBaixa holds only this settlement's share, while Desconto accumulates it
                // onto any discount the title already had.
                recPag.Desconto = recPag.Desconto + desconto;
                recPag.DescontoBaixa = desconto;
            }

            // When rounding falls short, for example 9.99 distributed out of 10.00, the missing
            // 0.01 goes entirely to the title with the smallest ValorAtual.
            if (descontoDistribuido < descontoBaixa)
            {
                ReceberPagar menor = listaRecPag.OrderBy(x => x.ValorAtual).Take(1).SingleOrDefault();
                decimal diferenca = descontoBaixa - descontoDistribuido;
                menor.Desconto = menor.Desconto + diferenca;
                menor.DescontoBaixa = menor.DescontoBaixa + diferenca;
                return;
            }

            // Rounding that hands out more than the requested discount is rejected, and the
            // exception reaches the caller's rollback.
            if (descontoDistribuido > descontoBaixa)
                throw new Exception(StringTable.GetString(448296));
        }

        /// <summary>
        /// Efetua a baixa de lista de pagar/receber com base na lista de baixa das parcelas
        /// </summary>
        public static BaixaGeral BaixarListaReceberPagar(List<ReceberPagar> listaRecPag, List<ReceberPagarParcela> listaBaixa, ContaCorrente contaCorrente, decimal valorTotalPago,
            DateTime dataBaixa, bool usarTransacao = true, decimal descontoBaixa = 0, decimal descAcrescMulta = 0, OrigemBaixaEnum origem = OrigemBaixaEnum.Orcamento)
        {
            // One session is used for every merge and save below. The transaction is only opened,
            // committed or rolled back here when usarTransacao is true.
            ISession session = DataBase.OpenSession();
            ITransaction transaction = null;

            try
            {
                if (usarTransacao)
                    transaction = session.BeginTransaction();

                // Due-date order decides which titles are paid first, both when settlement amounts
                // are capped and when installments are sliced across titles.
                listaRecPag = listaRecPag.OrderBy(x => x.DataVencimento).ToList();
                decimal valorTitulos = 0;
                decimal valorParcelas = 0;
                // The movement is created before any title work, and every installment record
                // written below is linked to it.
                Movimento movimento = MovimentoUtil.FazerMovimento(AppInfo.Funcionario, false, contaCorrente, dataBaixa, usarTransacao);

                TipoReceberPagarEnum tipoRecPag;
                // The first title decides the type for the whole batch. An empty list throws here,
                // inside the try, so an opened transaction is rolled back.
                if (listaRecPag[0] is Receber)
                    tipoRecPag = TipoReceberPagarEnum.Receber;
                else
                    tipoRecPag = TipoReceberPagarEnum.Pagar;

                foreach (ReceberPagarParcela parcela in listaBaixa)
                    valorParcelas += parcela.ValorBaixa;

                decimal valorRestante = valorParcelas;

                // The total is taken before the merge and before any discount is applied, so each
                // proportional share rests on the settlement amounts as they were received.
                decimal totalAtual = listaRecPag.Sum(x => x is Receber ? (x as Receber).ValorBaixa : (x as Pagar).ValorBaixa);
                foreach (ReceberPagar recPag in listaRecPag)
                {
                    if (recPag is Receber)
                        session.Merge(recPag as Receber);
                    else
                        session.Merge(recPag as Pagar);
                }
                // A zero total skips the discount step, which also avoids the division inside
                // ConsiderarDesconto.
                if (totalAtual > 0)
                {
                    ConsiderarDesconto(listaRecPag, totalAtual, descontoBaixa);
                }

                // Each title's settlement amount drops by its discount share and is then capped at
                // what the installments have left. Example: titles of 54 and 36 with installments
                // summing to 80 give 54 to the first title and 26 to the second.
                foreach (ReceberPagar recPag in listaRecPag)
                {
                    if (tipoRecPag == TipoReceberPagarEnum.Receber)
                    {
                        Receber receber = recPag as Receber;
                        receber.ValorBaixa = receber.ValorBaixa - receber.DescontoBaixa;
                        if (receber.ValorBaixa > valorRestante)
                            receber.ValorBaixa = valorRestante;
                        valorTitulos += receber.ValorBaixa;
                        valorRestante -= receber.ValorBaixa;
                    }
                    else
                    {
                        Pagar pagar = recPag as Pagar;
                        pagar.ValorBaixa = pagar.ValorBaixa - pagar.DescontoBaixa;
                        if (pagar.ValorBaixa > valorRestante)
                            pagar.ValorBaixa = valorRestante;
                        valorTitulos += pagar.ValorBaixa;
                        valorRestante -= pagar.ValorBaixa;
                    }
                }

                // The capping can only lower the titles' total, so this fails when the
                // installments exceed the discounted titles. With titles of 54 and 36 and
                // installments of 100, the 90 on the titles does not match the 100.
                if (valorTitulos != valorParcelas)
                    throw new Exception(StringTable.GetString(448508));

                BaixaGeral baixa = new BaixaGeral();
                baixa.DataBaixa = dataBaixa;
                baixa.ValorPago = valorTotalPago;
                // Taken before the slicing loop, which draws the installments' ValorBaixa down to
                // zero.
                baixa.ValorBaixa = listaBaixa.Sum(x => x.ValorBaixa);
                baixa.Tipo = tipoRecPag;
                // Change returned to the payer. Paying 100 for installments totalling 90 gives a
                // Troco of 10.
                baixa.Troco = baixa.ValorPago - baixa.ValorBaixa;
                baixa.Desconto = descontoBaixa;
                baixa.Multa = listaRecPag.Sum(x => x.Multa);
                baixa.Juros = listaRecPag.Sum(x => x.Juros);
                session.Save(baixa);

                // Slices the installments over the titles in order. Each title takes min(its
                // remaining amount, the installment's remaining amount) from each installment
                // until its own amount is used up. Example: titles of 54 and 36 with installments
                // of 50 and 40 give the first title 50 and 4, and the second title 36 from the 40.
                foreach (ReceberPagar recPag in listaRecPag)
                {
                    decimal valorBaixa = 0;
                    if (tipoRecPag == TipoReceberPagarEnum.Receber)
                        valorBaixa = ((Receber)recPag).ValorBaixa;
                    else
                        valorBaixa = ((Pagar)recPag).ValorBaixa;

                    decimal valorPagar = valorBaixa;
                    // Credit that a receivable may consume, spread over its slices in order.
                    // Payables carry none.
                    decimal creditoRestante = (tipoRecPag == TipoReceberPagarEnum.Receber ? ((Receber)recPag).ValorCredito : 0);
                    foreach (ReceberPagarParcela parcela in listaBaixa)
                    {
                        // Installments already emptied by earlier titles are skipped.
                        if(parcela.ValorBaixa > 0)
                        {
                            if (valorPagar > 0)
                            {
                                decimal ultimoValor;
                                if (valorPagar < parcela.ValorBaixa)
                                    ultimoValor = valorPagar;
                                else
                                    ultimoValor = parcela.ValorBaixa;

                                parcela.ValorBaixa -= ultimoValor;
                                valorPagar -= ultimoValor;

                                if (tipoRecPag == TipoReceberPagarEnum.Receber)
                                {
                                    ReceberParcela receberParcela = new ReceberParcela();
                                    receberParcela.DataBaixa = dataBaixa;
                                    receberParcela.FormaPagamento = parcela.FormaPagamento;
                                    receberParcela.ValorBaixa = ultimoValor;
                                    receberParcela.Baixa = baixa;
                                    receberParcela.Movimento = movimento;
                                    receberParcela.Receber = recPag as Receber;
                                    receberParcela.Funcionario = AppInfo.Funcionario;
                                    receberParcela.DataRegistro = DateTimeUtil.GetDateTime().Date;
                                    // The observation text depends on the origin. Origins other
                                    // than PDV and Orcamento leave it unset.
                                    if(origem == OrigemBaixaEnum.PDV)
                                    {
                                        receberParcela.Observacao = string.Concat(StringTable.GetString(448619), receberParcela.Receber.Orcamento.Codigo.ToString().PadLeft(6, '0'));
                                    }
                                    else if(origem == OrigemBaixaEnum.Orcamento)
                                    {
                                        Orcamento orcamento = receberParcela.Receber.Orcamento;
                                        string codigoReceber = receberParcela.Receber.Codigo.ToString().PadLeft(6, '0');
                                        // The budget reference is appended only when the
                                        // receivable has an Orcamento.
                                        string obsOrcamento = (orcamento != null ? string.Format(StringTable.GetString(448725), orcamento.Codigo.ToString().PadLeft(6, '0')) : "");
                                        receberParcela.Observacao = string.Concat(StringTable.GetString(448662), codigoReceber, obsOrcamento);
                                    }

                                    Receber receber = recPag as Receber;
                                    // Each slice takes as much of the remaining credit as its
                                    // value allows and debits it from the client. Example: credit
                                    // of 30 over slices of 20 and 34 records 20 and then 10.
                                    if(creditoRestante > 0)
                                    {
                                        decimal valorParcela = (creditoRestante > receberParcela.ValorBaixa ? receberParcela.ValorBaixa : creditoRestante);
                                        creditoRestante -= valorParcela;
                                        receber.Cliente.MovimentarCredito(valorParcela * -1);
                                        receberParcela.ValorCredito = valorParcela;
                                    }

                                    session.Save(receberParcela);
                                    receber.ReceberParcela.Add(receberParcela);
                                }
                                else
                                {
                                    PagarParcela pagarParcela = new PagarParcela();
                                    pagarParcela.DataBaixa = dataBaixa;
                                    pagarParcela.FormaPagamento = parcela.FormaPagamento;
                                    pagarParcela.ValorBaixa = ultimoValor;
                                    pagarParcela.Baixa = baixa;
                                    pagarParcela.Movimento = movimento;
                                    pagarParcela.Pagar = recPag as Pagar;
                                    pagarParcela.Funcionario = AppInfo.Funcionario;
                                    pagarParcela.DataRegistro = DateTimeUtil.GetDateTime().Date;
                                    session.Save(pagarParcela);
                                    (recPag as Pagar).PagarParcela.Add(pagarParcela);
                                }
                            }
                        }
                    }
                    // Interest and fine are copied to the settlement fields after every slice for
                    // this title has been written.
                    recPag.JurosBaixa = recPag.Juros;
                    recPag.MultaBaixa = recPag.Multa;
                    if (tipoRecPag == TipoReceberPagarEnum.Pagar)
                    {
                        Pagar pagar = recPag as Pagar;
                        // Sums every installment in the title's collection, including those from
                        // earlier settlements, so ValorPago is cumulative.
                        pagar.ValorPago = pagar.PagarParcela.Sum(x => x.ValorBaixa);
                        pagar.DataUltimaAlteracao = DateTime.Now;
                        pagar.ValorCorrigido = pagar.ValorTotal;
                        // A payable's balance counts from ValorTotal, as a receivable's does.
                        pagar.ValorAtual = pagar.ValorTotal-pagar.ValorPago;
                        // A zero balance means paid off. A balance below the original value means
                        // partly paid, and anything else stays pending.
                        if (pagar.ValorAtual == 0)
                            pagar.Status = StatusReceberPagarEnum.Quitado;
                        else if (pagar.ValorAtual < pagar.ValorOriginal)
                            pagar.Status = StatusReceberPagarEnum.Pago_Parcialmente;
                        else
                            pagar.Status = StatusReceberPagarEnum.Pendente;
                    }
                    else if (tipoRecPag == TipoReceberPagarEnum.Receber)
                    {
                        Receber receber = recPag as Receber;
                        receber.ValorPago = receber.ReceberParcela.Sum(x => x.ValorBaixa);
                        // Unlike payables, a receivable with no paid installments keeps its stored
                        // balance and status.
                        if (receber.ValorPago > 0)
                        {
                            receber.DataUltimaAlteracao = DateTime.Now;
                            receber.ValorAtual = receber.ValorTotal-receber.ValorPago;
                            receber.ValorCorrigido = receber.ValorTotal;
                            if (receber.ValorAtual == 0)
                                receber.Status = StatusReceberPagarEnum.Quitado;
                            else if (receber.ValorAtual < receber.ValorOriginal)
                                receber.Status = StatusReceberPagarEnum.Pago_Parcialmente;
                            else
                                receber.Status = StatusReceberPagarEnum.Pendente;
                        }
                    }
                    // AtualizarValores runs after the balance and status above are set, and the
                    // title is saved with the settlement flags reset.
                    recPag.AtualizarValores();
                    recPag.Corrigido = false;
                    recPag.PagoCaixaAberto = true;
                    session.Save(recPag);
                }

                if (AppInfo.Configuracao.GerarNotificacaoPagamento)
                    NotificacaoUtil.GerarNotificacaoClientePagouRecebeu(movimento, false, !usarTransacao || transaction != null);

                // Commits only the transaction this method opened. Without one, persisting the
                // work is left to whatever surrounds the call.
                if (transaction != null)
                    transaction.Commit();

                return baixa;
            }
            catch (Exception e)
            {
                // A rollback happens only if this method opened the transaction and it is still
                // active. The exception then goes back to the caller.
                if (transaction != null)
                {
                    if (transaction.IsActive)
                        transaction.Rollback();
                }
                throw e;
            }
        }

        /// <summary>
        /// Receivables-only settlement that writes one ReceberParcela per pair of title and
        /// installment. It changes the passed installments' ValorBaixa as it consumes them. On any
        /// exception it shows an error dialog and returns null, so callers must check for null.
        /// </summary>
        public static List<Receber> BaixarListaReceber(List<Receber> listaReceber, List<ReceberParcela> listaBaixa)
        {
            try
            {
                decimal valorTitulos = 0;
                decimal valorParcelas = 0;
                foreach (Receber receber in listaReceber)
                    valorTitulos += receber.ValorBaixa;
                foreach (ReceberParcela parcela in listaBaixa)
                    valorParcelas += parcela.ValorBaixa;

                // Only a shortfall in the installments is rejected, and a surplus passes this
                // check.
                if (valorTitulos > valorParcelas)
                    throw new Exception("O valor dos títulos é diferente do valor das parcelas.");

                foreach (Receber receber in listaReceber)
                {
                    // Each installment's remaining value is applied to the title, capped at the
                    // title's own remaining value, and drawn down by what it covers.
                    decimal restante = receber.ValorOriginal;
                    decimal valorPago = 0;
                    // Every installment yields a record for every title, with a zero value once
                    // either the title or the installment is exhausted. Example: titles of 100 and
                    // 50 with installments of 120 and 30 give the first title 100 and 0, and the
                    // second title 20 and 30.
                    foreach (ReceberParcela parcela in listaBaixa)
                    {
                        ReceberParcela justificar = new ReceberParcela();
                        justificar.DataBaixa = DateTime.Now;
                        justificar.FormaPagamento = parcela.FormaPagamento;
                        justificar.Receber = receber;
                        
                        if (parcela.ValorBaixa > restante)
                            justificar.ValorBaixa = restante;
                        else
                            justificar.ValorBaixa = parcela.ValorBaixa;
                        
                        restante -= justificar.ValorBaixa;
                        valorPago += justificar.ValorBaixa;
                        parcela.ValorBaixa -= justificar.ValorBaixa;
                        
                        DataBase.OpenSession().Save(justificar);
                        receber.ReceberParcela.Add(justificar);
                    }

                    receber.ValorAtual = restante;
                    receber.ValorPago = valorPago;
                    receber.DataUltimaAlteracao = DateTime.Now;
                    // A receivable whose payment falls short, even one that received nothing, is
                    // marked partly paid.
                    if (receber.ValorPago >= receber.ValorOriginal)
                        receber.Status = StatusReceberPagarEnum.Quitado;
                    else
                        receber.Status = StatusReceberPagarEnum.Pago_Parcialmente;

                    DataBase.OpenSession().Save(receber);
                    DataBase.OpenSession().Flush();
                }

                return listaReceber;
            }
            catch (Exception e)
            {
                // The error is shown to the user instead of being rethrown, and the null return
                // tells the caller the batch did not complete.
                DialogResult dr = XtraMessageBox.Show("Erro: Ao efetuar a baixa dos títulos \n" + ReflectionUtil.GetExceptionDescription(e), "Titulos Pesquisa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
    }
}
