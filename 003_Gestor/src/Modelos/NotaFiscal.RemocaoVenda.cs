/*
 * Reverses a sale (Orcamento) on this fiscal note. For each sale line whose item appears on the
 * note, it moves the quantity back, subtracts the line's value and tax amounts from the note line,
 * and saves the note line through the NHibernate session. It then deletes the volume rows of both
 * lines with Dapper on Factory.DbSgbd. Any exception is logged with whatever state was reached and
 * then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Modelos
{
    public partial class NotaFiscal : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Works one sale line at a time, so a failure partway leaves earlier lines already saved
        /// and flushed.
        /// </summary>
        public virtual void RemoverVenda(Orcamento orcamento)
        {
            int? notaFiscalItemId = null;
            CommandType? commandType = null;
            IEnumerable<OrcamentoItem> orcamentoItens = null;
            OrcamentoItem orcamentoItem = null;
            NotaFiscalItem notaFiscalItem = null;
            try
            {
                #region notaFiscalItemId

                // max() collapses several matching rows into one id, and returns null when none
                // exist.
                const string sqlNotaFiscalItemId = "SELECT max(NotaFiscalItemId) FROM NotaFiscalItem " +
                    "WHERE NotaFiscalId = @NotaFiscalId AND OrcamentoId = @OrcamentoId";

                // This single id is kept for logging; volumes are deleted per matched line below.
                notaFiscalItemId =
                    Factory.DbSgbd.QuerySingleOrDefault<int>(sqlNotaFiscalItemId,
                        new { NotaFiscalId = NotaFiscalId, OrcamentoId = orcamento.OrcamentoId }
                    );
                #endregion // notaFiscalItemId

                #region Itens do Orçamento
                // Loads every line of the sale. Each line is matched to a note line by item, not
                // by any stored link.
                orcamentoItens =
                    Factory.Session.CreateCriteria<OrcamentoItem>()
                        .Add(Restrictions.Eq("Orcamento", orcamento))
                        .List<OrcamentoItem>();
                #endregion

                foreach (var orcamentoItem1 in orcamentoItens)
                {
                    orcamentoItem = orcamentoItem1;
                    // The match is by this note plus the item. NHibernate's UniqueResult throws
                    // when more than one note line shares the item, and gives null when none does.
                    notaFiscalItem =
                        Factory.Session.CreateCriteria<NotaFiscalItem>()
                            .Add(Restrictions.Eq("NotaFiscal", this))
                            .Add(Restrictions.Eq("Item", orcamentoItem.Item))
                            .UniqueResult<NotaFiscalItem>();

                    // Sale lines whose item is not on the note skip the reversal and go straight
                    // to the flush and the stock check below.
                    if (notaFiscalItem != null)
                    {
                        #region Set NotaFiscalItem
                        // The three quantity moves share one amount. For a sale quantity of 3 with
                        // QuantidadeDevolvida 5 and QuantidadeRestante 10, the results are 2 and
                        // 13, and QuantidadeSinistro grows by 3.
                        notaFiscalItem.QuantidadeSinistro += orcamentoItem.Quantidade;
                        #endregion

                        #region Atualizar NotaFiscalItem
                        notaFiscalItem.QuantidadeDevolvida -= orcamentoItem.Quantidade;
                        #endregion

                        #region Saldo devolvido
                        notaFiscalItem.QuantidadeRestante += orcamentoItem.Quantidade;
                        #endregion

                        #region Totais NotaFiscal

                        // Gets the note total, the sale line total and the note line total as they
                        // stand, before the value fields below are reduced.
                        ValidaRemoverTotaisVenda(VlrTotal, orcamentoItem.VlrTotal, notaFiscalItem.VlrTotal);

                        #endregion

                        #region Detalhes

                        #region ICMS Tot

                        // Each note line amount is lowered by the matching sale line amount.
                        // Nothing here stops a result from going below zero.
                        notaFiscalItem.VBc -= orcamentoItem.VBc;
                        notaFiscalItem.VIcms -= orcamentoItem.VIcms;
                        notaFiscalItem.VIcmsDeson -= orcamentoItem.VIcmsDeson;
                        notaFiscalItem.VBcSt -= orcamentoItem.VBcSt;
                        notaFiscalItem.VSt -= orcamentoItem.VIcmsSt;
                        notaFiscalItem.VProd -= orcamentoItem.VlrTotal;
                        notaFiscalItem.VFrete -= orcamentoItem.VlrFrete;
                        notaFiscalItem.VSeg -= orcamentoItem.VlrSeguro;
                        notaFiscalItem.VDesc -= orcamentoItem.VlrDesconto;
                        notaFiscalItem.VOutro -= orcamentoItem.VlrOutros;

                        notaFiscalItem.VFcpUfdest -= orcamentoItem.VFcpUfDest;
                        notaFiscalItem.VIcmsUfdest -= orcamentoItem.VIcmsUfDest;
                        notaFiscalItem.VIcmsUfremet -= orcamentoItem.VIcmsUfRemet;

                        notaFiscalItem.VIpi -= orcamentoItem.VIpi;
                        notaFiscalItem.VIiItem -= orcamentoItem.VIi;

                        notaFiscalItem.VPis -= orcamentoItem.VPis;
                        notaFiscalItem.VCofins -= orcamentoItem.VCofins;

                        notaFiscalItem.VServico -= orcamentoItem.VlrServico;

                        #endregion


                        // Recomputed from the already reduced fields. With VProd 100, VFrete 10
                        // and VSeg 5 it becomes 115; discount and other charges are not part of
                        // it.
                        notaFiscalItem.VlrTotal = notaFiscalItem.VProd + notaFiscalItem.VFrete + notaFiscalItem.VSeg;
                        notaFiscalItem.Desconto = notaFiscalItem.VDesc;
                        notaFiscalItem.Outros = notaFiscalItem.VOutros;

                        Factory.Session.Save(notaFiscalItem);
                        // The flush writes the updated note line before the direct SQL deletes
                        // below run on the separate connection.
                        Factory.Session.Flush();

                        #endregion

                        VerificarAliquotas(notaFiscalItem);


                        // Volumes are removed by the matched note line's own id, not by the id
                        // read at the start.
                        const string sNotaFiscalItemVolume =
                            "DELETE FROM NotaFiscalItemVolume WHERE NotaFiscalItemId = @NotaFiscalItemId";

                        var nfiv =
                            Factory.DbSgbd.Execute(sNotaFiscalItemVolume,
                                new {NotaFiscalItemId = notaFiscalItem.NotaFiscalItemId}
                            );

                        const string sOrcamentoItemVolume =
                            "DELETE FROM OrcamentoItemVolume WHERE OrcamentoItemId = @OrcamentoItemId";

                        var oiv =
                            Factory.DbSgbd.Execute(sOrcamentoItemVolume,
                                new { OrcamentoItemId = orcamentoItem.OrcamentoItemId });


                        AtualizaTributacao();

                        // A zero TaxaRedBc jumps to the next sale line, skipping the flush and the
                        // stock adjustment for this one.
                        if (notaFiscalItem.TaxaRedBc.ComparedTo(decimal.Zero) == 0) continue;
                    }

                    Factory.Session.Flush();

                    // Runs once per sale line, so with SalvarPorEstoque set the stock balance can
                    // be adjusted several times in one call.
                    if (SalvarPorEstoque)
                    {
                        Saldo.AjustarSaldo(this);
                    }
                }
                
            }
            catch (Exception e)
            {
                // Variables still null show how far the method got before failing.
                Loga.L(e, GetType().Name,
                    this.ToJSON(),
                    VendaJSON: orcamento.ToJSON(),
                    IdSaʆda: notaFiscalItemId,
                    TipoQuery: commandType, OrcamentoItemQuer: orcamentoItens, OrcamentoItem1: orcamentoItem,
                    NotaFiscalItem: notaFiscalItem);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
