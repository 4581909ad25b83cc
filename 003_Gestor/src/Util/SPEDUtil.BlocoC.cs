/*
 * Builds C100, C170 and C190 records from NotaFiscal rows for the span between periodoInicial and
 * periodoFinal. It reads the static members sessao, periodoInicial, periodoFinal and arquivoSped,
 * so these must be set before WriteFiscalDocumentRecords runs. It runs one or two NHibernate
 * criteria queries through sessao and pools the results in listaNotas. It then sets an IndMovEnum
 * on an object reached from arquivoSped and walks the pooled notas, filling one C100 per nota.
 * Each C100 can be followed by C170 records for its items and a list of grouped C190 records. On
 * any failure every local is logged together with the exception, and the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gestor.Enums;
using Gestor.Modelos;
using Cybevia.SINPED.Interop.Classes.SPED;
using Cybevia.SINPED.Interop.Enums;
using Cybevia.SINPED.Interop.Interfaces.SPED;
using NHibernate.Criterion;
using Singletons;
using AppServices = Singletons;

namespace Gestor.Ferramentas
{
    public static partial class SPEDUtil
    {
        /// <summary>
        /// When somenteAutorizadas is true, which is the default, the results of a second query are
        /// appended to listaNotas. When it is false, only the first query's results are used. The
        /// parameter's name does not limit the list; only this branch does.
        /// </summary>
        private static void WriteFiscalDocumentRecords(bool somenteAutorizadas = true)
        {
            // Every working variable is declared here with null, zero or default so that the outer
            // catch can record all of them, even when the failure happens before a variable is
            // assigned. A null or zero in the logged values shows that the step which sets that
            // variable was never reached.
            List<NotaFiscal> listaNotas = null;
            Disjunction criterio = null;
            IList<NotaFiscal> queryC100Autorizadas = null;
            IList<NotaFiscal> queryC100SituacaoInvalida = null;
            List<NotaFiscal>.Enumerator enumeradorNotas = default(List<NotaFiscal>.Enumerator);
            NotaFiscal nota = null;
            IRegistroC100 regC100 = null;
            List<RegistroC190> registrosC190 = null;
            int codigo = 0;
            int indpgto = 0;
            int modfrete = 0;
            IEnumerator<NotaFiscalItem> enumeradorItens = null;
            NotaFiscalItem item = null;
            try
            {
                // Two string-table entries go to InstanceHolder00610 before any query runs.
                AppServices.InstanceHolder00610.Invoke(AppServices.StringTable.GetString(464049));
                AppServices.InstanceHolder00610.Invoke(AppServices.StringTable.GetString(464106));
                // listaNotas starts as whatever Marker069 returns. Both query results are appended
                // to it through ListAppender, so this starting list must be one that ListAppender
                // can add to.
                listaNotas = AppServices.Marker069.Invoke();
                // The same criterio object receives three conditions on one property key, each
                // with a different StatusNotaFiscalEnum value. It is then attached to both
                // queries, so both queries filter on the same set of statuses.
                criterio = AppServices.SingletonHolder04612.Invoke();
                AppServices.SelfTypedHolder096.Call(criterio, AppServices.SelfHolder004.Invoke(AppServices.StringTable.GetString(13878), (StatusNotaFiscalEnum)AppServices.IntConstants.GetIndex(236452)));
                AppServices.SelfTypedHolder096.Call(criterio, AppServices.SelfHolder004.Invoke(AppServices.StringTable.GetString(13878), (StatusNotaFiscalEnum)AppServices.IntConstants.GetIndex(236456)));
                AppServices.SelfTypedHolder096.Call(criterio, AppServices.SelfHolder004.Invoke(AppServices.StringTable.GetString(13878), (StatusNotaFiscalEnum)AppServices.IntConstants.GetIndex(236460)));
                // The query is built by three nested SingletonHolder09525 calls. The innermost
                // call takes the fresh criteria together with a condition on periodoInicial and
                // periodoFinal, the middle call adds a key/value condition, and the outer call
                // adds criterio. List<NotaFiscal>() then runs the query against sessao.
                queryC100Autorizadas = AppServices.SingletonHolder09525.Call(
                    AppServices.SingletonHolder09525.Call(
                        AppServices.SingletonHolder09525.Call(
                            sessao.CreateCriteria<NotaFiscal>(),
                            AppServices.SingletonHolder0535.Invoke(AppServices.StringTable.GetString(306961), periodoInicial, periodoFinal)),
                        AppServices.SelfHolder004.Invoke(AppServices.StringTable.GetString(56833), AppServices.StringTable.GetString(303406))),
                    criterio).List<NotaFiscal>();
                AppServices.ListAppender.Call(listaNotas, queryC100Autorizadas);
                if (somenteAutorizadas)
                {
                    // This query differs from the first only in the string keys used for the
                    // period condition and for the key/value condition. A nota that satisfies both
                    // queries would be appended twice, because nothing removes duplicates here.
                    queryC100SituacaoInvalida = AppServices.SingletonHolder09525.Call(
                        AppServices.SingletonHolder09525.Call(
                            AppServices.SingletonHolder09525.Call(
                                sessao.CreateCriteria<NotaFiscal>(),
                                AppServices.SingletonHolder0535.Invoke(AppServices.StringTable.GetString(9549), periodoInicial, periodoFinal)),
                            AppServices.SelfHolder004.Invoke(AppServices.StringTable.GetString(56833), AppServices.StringTable.GetString(303435))),
                        criterio).List<NotaFiscal>();
                    AppServices.ListAppender.Call(listaNotas, queryC100SituacaoInvalida);
                }
                // A value computed from the pooled listaNotas is compared with a constant, and the
                // result picks one of two IndMovEnum values. The query results must therefore
                // already be appended at this point, or the indicator is chosen from an incomplete
                // list.
                AppServices.SingletonHolder1344.Call(
                    AppServices.AmberHarbor3.Call(AppServices.SharedSingleton093.Call(arquivoSped)),
                    (IndMovEnum)(AppServices.SingletonHolder1272.Call(listaNotas) > AppServices.IntConstants.GetIndex(236464)
                        ? AppServices.IntConstants.GetIndex(236472)
                        : AppServices.IntConstants.GetIndex(236468)));
                // List<NotaFiscal>.Enumerator is a struct. It is advanced and read by ref so that
                // every call acts on this single instance rather than on a copy that would never
                // move forward. The finally block disposes this same variable.
                enumeradorNotas = AppServices.InstanceHolder0122.Call(listaNotas);
                try
                {
                    while (AppServices.SelfInstanceHolder130.Invoke(ref enumeradorNotas))
                    {
                        nota = AppServices.EnumeratorCurrent.Invoke(ref enumeradorNotas);
                        try
                        {
                            // A new C100 is requested from arquivoSped's object for every nota,
                            // before its status is checked. Notas that fail the check at the
                            // status branch below still get a record, carrying only the situation,
                            // operation and header fields set before that branch.
                            regC100 = AppServices.C100Creator.Call(AppServices.SharedSingleton093.Call(arquivoSped));
                            // The status read through Holder0502 is compared with a single
                            // constant. A match picks the second constant and anything else picks
                            // the first, and the chosen value is cast to CodSitEnum.
                            int codigoSituacao = (int)AppServices.Holder0502.Call(nota) != AppServices.IntConstants.GetIndex(236476)
                                ? AppServices.IntConstants.GetIndex(236480)
                                : AppServices.IntConstants.GetIndex(236484);
                            AppServices.SingletonHolder88.Call(regC100, (CodSitEnum)codigoSituacao);
                            // The IndOperEnum depends on whether SelfTypedHolder079(nota) matches
                            // the same string-table entry that the first query uses in its
                            // key/value condition.
                            AppServices.SingletonHolder903.Call(regC100, (IndOperEnum)(AppServices.SingletonHolder10929.Invoke(AppServices.SelfTypedHolder079.Call(nota), AppServices.StringTable.GetString(303406))
                                ? AppServices.IntConstants.GetIndex(236492)
                                : AppServices.IntConstants.GetIndex(236488)));
                            AppServices.SingletonHolder03912.Call(regC100, AppServices.SingletonHolder11311.Call(AppServices.StaticHolder0922.Call(nota)));
                            AppServices.SingletonHolder0265.Call(regC100, AppServices.InstanceHolder1042.Call(nota));
                            // When the measure that SingletonHolder04510 takes of
                            // StaticHolder127(nota) is above a limit, AmbienteSelecionador takes a
                            // slice whose start is that measure minus a constant and whose second
                            // argument is a fixed constant. Otherwise the value goes through
                            // StringPadder with a fixed width and fill character.
                            AppServices.SharedSingleton146.Call(regC100, AppServices.SingletonHolder04510.Call(AppServices.StaticHolder127.Call(nota)) > AppServices.IntConstants.GetIndex(236496)
                                ? AppServices.AmbienteSelecionador.Call(AppServices.StaticHolder127.Call(nota), AppServices.SingletonHolder04510.Call(AppServices.StaticHolder127.Call(nota)) - AppServices.IntConstants.GetIndex(236508), AppServices.IntConstants.GetIndex(236512))
                                : AppServices.StringPadder.Call(AppServices.StaticHolder127.Call(nota), AppServices.IntConstants.GetIndex(236500), (char)AppServices.IntConstants.GetIndex(236504)));
                            AppServices.SingletonHolder09710.Call(regC100, AppServices.SharedHolder127.Call(nota));
                            // The text read through NotaTextReader is used when StringEmptyChecker
                            // reports it as non-empty. In the other case, a value converted from
                            // StaticHolder0922(nota) is used in its place.
                            if (!AppServices.StringEmptyChecker.Invoke(AppServices.NotaTextReader.Call(nota)))
                            {
                                AppServices.InstanceHolder0112.Call(regC100, AppServices.NotaTextReader.Call(nota));
                            }
                            else
                            {
                                AppServices.InstanceHolder0112.Call(regC100, AppServices.TextConverter.Call(AppServices.StaticHolder0922.Call(nota)));
                            }
                            // The rest of the C100, including its C170 and C190 records, is filled
                            // only when the nota's status equals one of these two constants.
                            if ((int)AppServices.Holder0502.Call(nota) == AppServices.IntConstants.GetIndex(236516) || (int)AppServices.Holder0502.Call(nota) == AppServices.IntConstants.GetIndex(236520))
                            {
                                // The participant code and the six fields after it are set only
                                // when a value derived from StaticHolder0922(nota) passes the
                                // SingletonHolder07120 check against this string-table entry. In
                                // the other case these fields keep whatever C100Creator gave them.
                                if (AppServices.SingletonHolder07120.Invoke(AppServices.SingletonHolder11311.Call(AppServices.StaticHolder0922.Call(nota)), AppServices.StringTable.GetString(14415)))
                                {
                                    string codigoParticipante;
                                    // A nota without the object read by SingletonHolder0905 gets
                                    // an empty participant code. Otherwise that object's number is
                                    // converted through SingletonHolder12921.
                                    if (AppServices.SingletonHolder0905.Call(nota) == null)
                                    {
                                        codigoParticipante = "";
                                    }
                                    else
                                    {
                                        // codigo is passed by ref, so SingletonHolder12921 can
                                        // change it. The outer catch logs whatever codigo holds
                                        // last, whether that came from this call or from a later
                                        // item.
                                        codigo = AppServices.SharedHolder127.Call(AppServices.SingletonHolder0905.Call(nota));
                                        codigoParticipante = AppServices.SingletonHolder12921.Invoke(ref codigo);
                                    }
                                    AppServices.SelfInstanceHolder1132.Call(regC100, codigoParticipante);
                                    AppServices.SupplierDirectory.Call(regC100, AppServices.NotaFieldReader01.Call(nota));
                                    AppServices.SingletonHolder05912.Call(regC100, AppServices.SentinelHolder101.Call(nota));
                                    AppServices.SingletonHolder05410.Call(regC100, AppServices.NotaFieldReader02.Call(nota));
                                    AppServices.TarnSentinel.Call(regC100, AppServices.SingletonHolder65.Call(nota));
                                    AppServices.SelfTypedHolder032.Call(regC100, AppServices.SingletonHolder09712.Call(nota));
                                    // These two fields are always written as zero here, regardless
                                    // of the nota's values.
                                    AppServices.SingletonHolder14213.Call(regC100, decimal.Zero);
                                    AppServices.InstanceHolder10513.Call(regC100, decimal.Zero);
                                }
                                // The first IndEmitEnum constant is chosen only when both checks
                                // hold: a slice of SelfTypedHolder079(nota) matches a fixed
                                // string-table entry, and the StaticHolder50 form of the nota's
                                // value equals the StaticHolder50 form of the value read from
                                // AppInfo.Configuracao. If either check fails, the second constant
                                // is chosen.
                                if (AppServices.SingletonHolder10929.Invoke(AppServices.AmbienteSelecionador.Call(AppServices.SelfTypedHolder079.Call(nota), AppServices.IntConstants.GetIndex(236524), AppServices.IntConstants.GetIndex(236528)), AppServices.StringTable.GetString(36107))
                                    && AppServices.SingletonHolder10929.Invoke(AppServices.StaticHolder50.Invoke(AppServices.SharedHolder37.Call(nota)), AppServices.StaticHolder50.Invoke(AppServices.SingletonHolder01321.Call(AppInfo.Configuracao))))
                                {
                                    AppServices.SingletonHolder06224.Call(regC100, (IndEmitEnum)AppServices.IntConstants.GetIndex(236532));
                                }
                                else
                                {
                                    AppServices.SingletonHolder06224.Call(regC100, (IndEmitEnum)AppServices.IntConstants.GetIndex(236536));
                                }
                                AppServices.C100FieldWriter01.Call(regC100, AppServices.NotaFieldReader03.Call(nota));
                                AppServices.InstanceHolder0926.Call(regC100, AppServices.SingletonHolder0533.Call(nota));
                                // The value read through ItemCountReader is written to the C100 as
                                // it stands; nothing checks it against the number of C170 or C190
                                // records built below.
                                AppServices.C100FieldWriter02.Call(regC100, AppServices.ItemCountReader.Call(nota));
                                AppServices.C100FieldWriter03.Call(regC100, AppServices.SingletonHolder04622.Call(nota));
                                AppServices.SingletonHolder11327.Call(regC100, decimal.Zero);
                                AppServices.C100FieldWriter04.Call(regC100, AppServices.SingletonHolder11316.Call(nota));
                                AppServices.StaticHolder115.Call(regC100, AppServices.Holder1096.Call(nota));
                                AppServices.InstanceHolder172.Call(regC100, AppServices.SingletonHolder0623.Call(nota));
                                AppServices.SingletonHolder088.Call(regC100, AppServices.NotaFieldReader04.Call(nota));
                                AppServices.Sentinel1432.Call(regC100, AppServices.SingletonHolder02611.Call(nota));
                                // The payment indicator is chosen from a slice of
                                // Holder1376(nota), which SelfHolder43 converts to an int. For
                                // example, a converted 0 picks the constant at 236556, a value
                                // equal to the constant at 236552 picks 236560, and any other
                                // number picks 236564. When the measured length does not exceed
                                // the limit, the constant at 236568 is used and the value is never
                                // converted.
                                if (AppServices.SingletonHolder04510.Call(AppServices.Holder1376.Call(nota)) > AppServices.IntConstants.GetIndex(236540))
                                {
                                    indpgto = AppServices.SelfHolder43.Invoke(AppServices.AmbienteSelecionador.Call(AppServices.Holder1376.Call(nota), AppServices.IntConstants.GetIndex(236544), AppServices.IntConstants.GetIndex(236548)));
                                    // indpgto keeps its last value from one nota to the next. The
                                    // outer catch therefore logs the value from the most recent
                                    // nota that reached this step, not necessarily from the nota
                                    // that failed.
                                    if (indpgto == 0)
                                    {
                                        AppServices.SingletonHolder11610.Call(regC100, (IndPgtoEnum)AppServices.IntConstants.GetIndex(236556));
                                    }
                                    else if (indpgto == AppServices.IntConstants.GetIndex(236552))
                                    {
                                        AppServices.SingletonHolder11610.Call(regC100, (IndPgtoEnum)AppServices.IntConstants.GetIndex(236560));
                                    }
                                    else
                                    {
                                        AppServices.SingletonHolder11610.Call(regC100, (IndPgtoEnum)AppServices.IntConstants.GetIndex(236564));
                                    }
                                }
                                else
                                {
                                    AppServices.SingletonHolder11610.Call(regC100, (IndPgtoEnum)AppServices.IntConstants.GetIndex(236568));
                                }
                                // The freight indicator comes from a slice of
                                // InstanceHolder13110(nota), which SelfHolder43 converts to an
                                // int. Only the values 0 to 3 are mapped to an IndFrtEnum. Any
                                // other number, for example 9, leaves the freight field untouched,
                                // so it keeps whatever C100Creator set.
                                if (AppServices.SingletonHolder04510.Call(AppServices.InstanceHolder13110.Call(nota)) > AppServices.IntConstants.GetIndex(236572))
                                {
                                    modfrete = AppServices.SelfHolder43.Invoke(AppServices.AmbienteSelecionador.Call(AppServices.InstanceHolder13110.Call(nota), AppServices.IntConstants.GetIndex(236576), AppServices.IntConstants.GetIndex(236580)));
                                    switch (modfrete)
                                    {
                                        case 0:
                                            AppServices.Sentinel0762.Call(regC100, (IndFrtEnum)AppServices.IntConstants.GetIndex(236584));
                                            break;
                                        case 1:
                                            AppServices.Sentinel0762.Call(regC100, (IndFrtEnum)AppServices.IntConstants.GetIndex(236588));
                                            break;
                                        case 2:
                                            AppServices.Sentinel0762.Call(regC100, (IndFrtEnum)AppServices.IntConstants.GetIndex(236592));
                                            break;
                                        case 3:
                                            AppServices.Sentinel0762.Call(regC100, (IndFrtEnum)AppServices.IntConstants.GetIndex(236596));
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    AppServices.Sentinel0762.Call(regC100, (IndFrtEnum)AppServices.IntConstants.GetIndex(236600));
                                }
                                // Item records are written only when three conditions all hold.
                                // The value derived from StaticHolder0922(nota) must match either
                                // of these two string-table entries. SelfTypedHolder079(nota) must
                                // match the same entry used by the first query. The
                                // SingletonHolder07120 check must pass on the nota value and the
                                // configuration value compared at the IndEmitEnum branch above.
                                if (AppServices.SingletonHolder10929.Invoke(AppServices.SingletonHolder11311.Call(AppServices.StaticHolder0922.Call(nota)), AppServices.StringTable.GetString(14250))
                                    || AppServices.SingletonHolder10929.Invoke(AppServices.SingletonHolder11311.Call(AppServices.StaticHolder0922.Call(nota)), AppServices.StringTable.GetString(92691)))
                                {
                                    if (AppServices.SingletonHolder10929.Invoke(AppServices.SelfTypedHolder079.Call(nota), AppServices.StringTable.GetString(303406)))
                                    {
                                        if (AppServices.SingletonHolder07120.Invoke(AppServices.StaticHolder50.Invoke(AppServices.SharedHolder37.Call(nota)), AppServices.StaticHolder50.Invoke(AppServices.SingletonHolder01321.Call(AppInfo.Configuracao))))
                                        {
                                            // The item enumerator is released in the finally block
                                            // below, whether the loop ends normally or an item
                                            // throws. The null test there also covers the case
                                            // where InstanceHolder0436 itself fails before
                                            // anything is assigned.
                                            enumeradorItens = AppServices.InstanceHolder0436.Call(AppServices.SingletonHolder09819.Call(nota));
                                            try
                                            {
                                                while (AppServices.BeaconSentinel.Call(enumeradorItens))
                                                {
                                                    item = AppServices.SingletonHolder10911.Call(enumeradorItens);
                                                    // Each item gets a new C170 obtained from
                                                    // arquivoSped's object rather than from regC100.
                                                    // Inside the loop the variable is named reg0170.
                                                    IRegistroC170 reg0170 = AppServices.SingletonHolder0245.Call(AppServices.SharedSingleton093.Call(arquivoSped));
                                                    // codigo is reused as the ref argument twice per
                                                    // item: first for the item's own number and then for
                                                    // the number of the object read by
                                                    // SingletonHolder0064. Each conversion sees the
                                                    // value that was just assigned to it.
                                                    codigo = AppServices.ItemIdReader.Call(item);
                                                    AppServices.SalesPipeline.Call(reg0170, AppServices.SingletonHolder12921.Invoke(ref codigo));
                                                    codigo = AppServices.SharedHolder127.Call(AppServices.SingletonHolder0064.Call(item));
                                                    AppServices.SingletonHolder08413.Call(reg0170, AppServices.SingletonHolder12921.Invoke(ref codigo));
                                                    AppServices.SharedHolder068.Call(reg0170, AppServices.InstanceHolder128.Call(item));
                                                    AppServices.InstanceHolder1229.Call(reg0170, AppServices.SingletonHolder0818.Call(item));
                                                    // The value passed here is read from the item's
                                                    // related object through SingletonHolder0064, not
                                                    // from the item itself.
                                                    AppServices.SentinelHolder66.Call(reg0170, AppServices.ServiceHolder099.Call(AppServices.SingletonHolder0808.Call(AppServices.SingletonHolder0064.Call(item))));
                                                    AppServices.SingletonHolder00222.Call(reg0170, AppServices.InstanceHolder1276.Call(item));
                                                    AppServices.InstanceHolder1055.Call(reg0170, AppServices.MarkerSlot047.Call(item));
                                                    AppServices.InstanceHolder115.Call(reg0170, "");
                                                    AppServices.SingletonHolder06911.Call(reg0170, AppServices.StaticHolder1434.Call(item));
                                                    AppServices.Sentinel0972.Call(reg0170, AppServices.SingletonHolder09717.Call(item));
                                                    AppServices.SentinelHolder55.Call(reg0170, "");
                                                    AppServices.Holder1268.Call(reg0170, AppServices.Holder1332.Call(item));
                                                    AppServices.Holder81.Call(reg0170, AppServices.TokenCache2.Call(item));
                                                    AppServices.C170FieldWriter01.Call(reg0170, AppServices.SingletonHolder11226.Call(item));
                                                    AppServices.InstanceHolder93.Call(reg0170, AppServices.Holder1332.Call(item));
                                                    AppServices.Slot124.Call(reg0170, AppServices.StaticHolder85.Call(item));
                                                    // The fields written with decimal.Zero or an empty
                                                    // string in this block are fixed values. Only the
                                                    // fields fed from the item vary from one item to the
                                                    // next.
                                                    AppServices.Holder1402.Call(reg0170, decimal.Zero);
                                                    AppServices.InstanceHolder0795.Call(reg0170, AppServices.ItemFieldReader01.Call(item));
                                                    AppServices.C170FieldWriter02.Call(reg0170, "");
                                                    AppServices.C170FieldWriter03.Call(reg0170, AppServices.InstanceHolder472.Call(item));
                                                    AppServices.SingletonHolder04411.Call(reg0170, "");
                                                    AppServices.SelfHolder097.Call(reg0170, decimal.Zero);
                                                    AppServices.SingletonHolder08423.Call(reg0170, decimal.Zero);
                                                    AppServices.Holder003.Call(reg0170, decimal.Zero);
                                                    AppServices.InselbergHolder.Call(reg0170, AppServices.StaticHolder64.Call(item));
                                                    AppServices.SentinelHolder95.Call(reg0170, decimal.Zero);
                                                    AppServices.SharedHolder015.Call(reg0170, decimal.Zero);
                                                    AppServices.SingletonHolder11124.Call(reg0170, decimal.Zero);
                                                    AppServices.GroveSentinel.Call(reg0170, decimal.Zero);
                                                    AppServices.InstanceHolder0158.Call(reg0170, AppServices.StaticHolder132.Call(item));
                                                    AppServices.FleetTracker.Call(reg0170, AppServices.InstanceHolder0169.Call(item));
                                                    AppServices.Holder1268.Call(reg0170, AppServices.InstanceHolder1276.Call(item));
                                                    AppServices.SingletonHolder10921.Call(reg0170, decimal.Zero);
                                                    AppServices.MarkerSlot103.Call(reg0170, decimal.Zero);
                                                    AppServices.InstanceHolder0093.Call(reg0170, decimal.Zero);
                                                    AppServices.C170FieldWriter04.Call(reg0170, AppServices.SingletonHolder05321.Call(item));
                                                    AppServices.SingletonHolder1094.Call(reg0170, "");
                                                }
                                            }
                                            finally
                                            {
                                                if (enumeradorItens != null)
                                                {
                                                    AppServices.InstanceHolder08610.Call(enumeradorItens);
                                                }
                                            }
                                        }
                                    }
                                }
                                // C190 records are built for every nota that passes the status
                                // check, even when no C170 was written for it. Items are grouped
                                // by the Tuple<string, string, decimal> key that
                                // SelectC190GroupKey returns, and Tuple compares its parts by
                                // value. For example, three items keyed (A, B, 18), (A, B, 18) and
                                // (A, C, 12) form two groups, so CreateRegistroC190 yields two
                                // records.
                                registrosC190 = ((IEnumerable<NotaFiscalItem>)AppServices.SingletonHolder09819.Call(nota))
                                    .GroupBy<NotaFiscalItem, Tuple<string, string, decimal>>(DelegateCache.Handlers.SelectC190GroupKey)
                                    .Select(DelegateCache.Handlers.CreateRegistroC190)
                                    .ToList();
                                // The collection read from regC100 is cast with as. If it is not a
                                // List<IRegistroC190>, null is what SingletonHolder09415 receives
                                // along with the new records.
                                AppServices.SingletonHolder09415.Call(AppServices.SharedSingleton135.Call(regC100) as List<IRegistroC190>, registrosC190);
                            }
                        }
                        catch (Exception erro)
                        {
                            throw erro;
                        }
                    }
                }
                finally
                {
                    enumeradorNotas.Dispose();
                }
            }
            catch (Exception erro)
            {
                // The array's size and each slot index come from the constant table. Each slot
                // captures one local as it stood when the failure happened: nota is the last nota
                // that was started, and item is the last item read, which may belong to an earlier
                // nota.
                object[] valores = new object[AppServices.IntConstants.GetIndex(236604)];
                valores[AppServices.IntConstants.GetIndex(236608)] = somenteAutorizadas;
                valores[AppServices.IntConstants.GetIndex(236612)] = listaNotas;
                valores[AppServices.IntConstants.GetIndex(236616)] = criterio;
                valores[AppServices.IntConstants.GetIndex(236620)] = queryC100Autorizadas;
                valores[AppServices.IntConstants.GetIndex(236624)] = queryC100SituacaoInvalida;
                valores[AppServices.IntConstants.GetIndex(236628)] = enumeradorNotas;
                valores[AppServices.IntConstants.GetIndex(236632)] = nota;
                valores[AppServices.IntConstants.GetIndex(236636)] = regC100;
                valores[AppServices.IntConstants.GetIndex(236640)] = registrosC190;
                valores[AppServices.IntConstants.GetIndex(236644)] = codigo;
                valores[AppServices.IntConstants.GetIndex(236648)] = indpgto;
                valores[AppServices.IntConstants.GetIndex(236652)] = modfrete;
                valores[AppServices.IntConstants.GetIndex(236656)] = enumeradorItens;
                valores[AppServices.IntConstants.GetIndex(236660)] = item;
                AppServices.ExceptionLogger.Log(erro, valores);
                // A bare throw rethrows the exception after logging, so callers still see the
                // failure and keep the original stack trace.
                throw;
            }
        }
    }
}
