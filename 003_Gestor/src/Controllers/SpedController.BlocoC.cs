/*
 * Builds the text of block C of an EFD Fiscal file from three database queries over the
 * StartDate–EndDate range: documents, their items and their summaries. BuildBlockC writes an
 * opening record and then handles each document in turn. It adjusts and serializes the document,
 * spreads some document-level amounts across its items and summaries with rounding leftovers
 * placed on the last element, and appends the child records. It shares state with the rest of
 * SpedController through connection, productRecords, Documents, recordCounts and TaxAdjustments.
 * It ends by storing per-record counts and appending a closing record whose value comes from all
 * the text written before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using FiscalBr.Common;
using FiscalBr.EFDFiscal.BlocoC;
using Singletons;

namespace Gestor.Controllers
{
    public partial class SpedController
    {
        /// <summary>
        /// Returns the block as one string and, as side effects, replaces the productRecords and
        /// Documents fields, adds entries to recordCounts and adds adjustment records to
        /// TaxAdjustments. Each record's text is produced by passing it through
        /// Holder105.InvokeStatic and then StaticHolder1044.InvokeStatic.
        /// </summary>
        private string BuildBlockC()
        {
            string text = string.Empty;

            string documentsSql = StringTable.GetString(725270);
            // Dapper's Query takes sql, param, transaction, buffered, commandTimeout and
            // commandType in that order. The Pair supplies both period bounds, formatted with the
            // same format string. The fourth argument is the buffered flag.
            productRecords = connection.Query<InvoiceRecordC100>(documentsSql,
                new Pair<string, string>(StartDate.ToString(StringTable.GetString(192334)), EndDate.ToString(StringTable.GetString(192334))),
                null, IntConstants.GetIndex(313652) != 0, null, null);
            // Runs ApplyEmitenteAndFreight on every document before any filtering or serialization
            // below reads it.
            productRecords.ToList().ForEach(DelegateCache.Instance.ApplyEmitenteAndFreight);

            string itemsSql = StringTable.GetString(729378);
            // Same period parameters as the document query, but with a command timeout from
            // IntConstants as the fifth argument. Each document later filters its own items out of
            // this single result.
            IEnumerable<InvoiceItemRecordC170> items = connection.Query<InvoiceItemRecordC170>(itemsSql,
                new Pair<string, string>(StartDate.ToString(StringTable.GetString(192334)), EndDate.ToString(StringTable.GetString(192334))),
                null, IntConstants.GetIndex(313656) != 0, IntConstants.GetIndex(313660), null);

            string summariesSql = StringTable.GetString(733666);
            // Stored in the Documents field; each document later takes its summaries from it with
            // MatchesEmitenteRecord.
            Documents = connection.Query<InvoiceSummaryRecordC190>(summariesSql,
                new Pair<string, string>(StartDate.ToString(StringTable.GetString(192334)), EndDate.ToString(StringTable.GetString(192334))),
                null, IntConstants.GetIndex(313664) != 0, IntConstants.GetIndex(313668), null);

            RegistroC001 opening = new RegistroC001();
            // The movement indicator of the opening record depends only on whether the document
            // count exceeds a constant, so it is fixed before any document is processed.
            InstanceHolder02311.Invoke(opening, (IndMovimento)(productRecords.Count() > IntConstants.GetIndex(313672) ? IntConstants.GetIndex(313680) : IntConstants.GetIndex(313676)));
            text += StaticHolder1044.InvokeStatic(Holder105.InvokeStatic(opening, null, IntConstants.GetIndex(313684) != 0));
            // The opening record's count is registered right away, with a constant value rather
            // than a counted one.
            InstanceHolder0012.Invoke(recordCounts, StringTable.GetString(705035), IntConstants.GetIndex(313688));

            // These counters are stored in recordCounts after the loop; each is incremented only
            // where the matching record text is appended.
            int documentCount = IntConstants.GetIndex(313692);
            int itemCount = IntConstants.GetIndex(313696);
            int summaryCount = IntConstants.GetIndex(313700);
            int observationCount = IntConstants.GetIndex(313704);
            int adjustmentCount = IntConstants.GetIndex(313708);
            int infoCount = IntConstants.GetIndex(313712);

            if (productRecords.Count() > IntConstants.GetIndex(313716))
            {
                foreach (InvoiceRecordC100 record in productRecords)
                {
                    // A new context per document gives MatchesEmitenteItem and
                    // MatchesEmitenteRecord the current document to filter against.
                    DocumentContext context = new DocumentContext();
                    context.EmitenteCode = record;
                    documentCount += IntConstants.GetIndex(313720);

                    // A deferred Where, so documentItems is filtered again over items each time it
                    // is enumerated below (Sum, foreach, Last, Count).
                    IEnumerable<InvoiceItemRecordC170> documentItems = items.Where(context.MatchesEmitenteItem);
                    // Stores two item-derived totals on the document before it is serialized at
                    // the document-record step, so the document text carries them.
                    SingletonHolder14516.Invoke(context.EmitenteCode, documentItems.Sum(new Func<InvoiceItemRecordC170, decimal>(DelegateCache.Instance.ReadItemBaseAmount)));
                    Slot051.Invoke(context.EmitenteCode, documentItems.Sum(new Func<InvoiceItemRecordC170, decimal>(DelegateCache.Instance.ReadItemTaxAmount)));

                    // Depending on two document fields, properties are cleared against
                    // primaryCodes or secondaryCodes; both checks run, so both clearings can apply
                    // to one document.
                    if ((int)SingletonHolder13712.Invoke(context.EmitenteCode) == IntConstants.GetIndex(313724))
                    {
                        ClearUnlistedProperties(context.EmitenteCode, primaryCodes);
                    }
                    if ((int)StaticHolder98.Invoke(context.EmitenteCode) == IntConstants.GetIndex(313728))
                    {
                        ClearListedProperties(context.EmitenteCode, secondaryCodes);
                    }

                    // Only documents whose situation equals DocumentoRegular get the
                    // redistribution below and, later, child records. Every document still gets
                    // its own record appended.
                    if (SingletonHolder13712.Invoke(context.EmitenteCode) == IndCodSitDoc.DocumentoRegular)
                    {
                        if (DocumentModelHolder.Invoke(context.EmitenteCode) == StringTable.GetString(496859))
                        {
                            if (IvoryCompass.InvokeStatic(SharedSingleton130.Invoke(context.EmitenteCode), decimal.Zero))
                            {
                                // The proportional base is the sum of ReadItemRate over items that
                                // pass IsItemTaxExempt. When SingletonHolder0179's comparison with
                                // zero holds, the document's own amount is used as the base
                                // instead.
                                decimal baseTotal = documentItems
                                    .Where(new Func<InvoiceItemRecordC170, bool>(DelegateCache.Instance.IsItemTaxExempt))
                                    .Sum(new Func<InvoiceItemRecordC170, decimal>(DelegateCache.Instance.ReadItemRate));
                                decimal distributedFreight = 0;
                                if (SingletonHolder0179.InvokeStatic(baseTotal, decimal.Zero))
                                {
                                    baseTotal = SharedSingleton130.Invoke(context.EmitenteCode);
                                }

                                // Each item's share is its DuneHolder value as a rounded
                                // proportion of baseTotal, applied to the document amount and
                                // rounded again. The share is added to the item's value, and the
                                // running sum is kept so the rounding leftover can be placed
                                // afterwards.
                                foreach (InvoiceItemRecordC170 item in documentItems)
                                {
                                    decimal percentage = InstanceHolder06210.InvokeStatic(DuneHolder.Invoke(item) * IntConstants.GetIndex(313732) / baseTotal, IntConstants.GetIndex(313736), IntConstants.GetIndex(313740) != 0);
                                    decimal share = InstanceHolder06210.InvokeStatic(SharedSingleton130.Invoke(context.EmitenteCode) * percentage / IntConstants.GetIndex(313744), IntConstants.GetIndex(313748), IntConstants.GetIndex(313752) != 0);
                                    SingletonHolder1208.Invoke(item, DuneHolder.Invoke(item) + share);
                                    distributedFreight += share;
                                }

                                // The amount not placed because of rounding goes to the last item.
                                // For example, 10.00 split into three equal shares of 3.33 leaves
                                // 0.01 for the last item, so the item shares add up exactly to the
                                // document amount.
                                decimal freightRemainder = SharedSingleton130.Invoke(context.EmitenteCode) - distributedFreight;
                                InvoiceItemRecordC170 lastItem = documentItems.LastOrDefault();
                                SingletonHolder1208.Invoke(lastItem, DuneHolder.Invoke(lastItem) + freightRemainder);

                                InvoiceRecordC100 document = context.EmitenteCode;
                                // The document total grows by the same amount. The later
                                // percentages divide by DocumentTotalHolder, so they see this
                                // increased total, and this step must stay before them.
                                InstanceHolder0265.Invoke(document, DocumentTotalHolder.Invoke(document) + SharedSingleton130.Invoke(context.EmitenteCode));
                            }
                        }
                    }

                    // Serialized after the adjustments above, so the document record reflects the
                    // updated total and item sums.
                    text += StaticHolder1044.InvokeStatic(Holder105.InvokeStatic(context.EmitenteCode, null, IntConstants.GetIndex(313756) != 0));

                    if (SingletonHolder13712.Invoke(context.EmitenteCode) == IndCodSitDoc.DocumentoRegular)
                    {
                        // Looks up a single string for the document, keyed by an integer field.
                        // FirstOrDefault yields null when no row comes back, and that null then
                        // fails the equality check below.
                        string operationKind = connection.Query<string>(StringTable.GetString(736488),
                            new Holder<int>(SingletonHolder10121.Invoke(context.EmitenteCode)),
                            null, IntConstants.GetIndex(313760) != 0, null, null).FirstOrDefault();

                        // && binds tighter than ||, so items are emitted when the model equals the
                        // first string, or when it equals the second string and the looked-up kind
                        // also matches.
                        if (DocumentModelHolder.Invoke(context.EmitenteCode) == StringTable.GetString(496859)
                            || DocumentModelHolder.Invoke(context.EmitenteCode) == StringTable.GetString(491984) && operationKind == StringTable.GetString(317069))
                        {
                            decimal distributedSt = 0;
                            foreach (InvoiceItemRecordC170 item in documentItems)
                            {
                                // Six item fields are reset to null or zero before this item's
                                // value below is recomputed, so values loaded from the query do
                                // not remain.
                                SingletonHolder1209.Invoke(item, null);
                                SelfHolder044.Invoke(item, decimal.Zero);
                                Holder0204.Invoke(item, decimal.Zero);
                                InstanceHolder0443.Invoke(item, null);
                                SingletonHolder03920.Invoke(item, decimal.Zero);
                                SingletonHolder0715.Invoke(item, decimal.Zero);

                                // The document's nullable amount is split across items by each
                                // item's DuneHolder value as a rounded share of the document
                                // total, which already includes the earlier addition. Items get
                                // nothing when the amount is null or fails the zero comparison.
                                decimal? stValue = KnotCache.Invoke(context.EmitenteCode);
                                if (stValue.HasValue)
                                {
                                    stValue = KnotCache.Invoke(context.EmitenteCode);
                                    if (IvoryCompass.InvokeStatic(stValue.Value, decimal.Zero))
                                    {
                                        decimal scaledValue = DuneHolder.Invoke(item) * IntConstants.GetIndex(313764);
                                        decimal? documentTotal = DocumentTotalHolder.Invoke(context.EmitenteCode);
                                        decimal itemPercentage = InstanceHolder06210.InvokeStatic(scaledValue / documentTotal.Value, IntConstants.GetIndex(313768), IntConstants.GetIndex(313772) != 0);
                                        stValue = KnotCache.Invoke(context.EmitenteCode);
                                        decimal itemSt = InstanceHolder06210.InvokeStatic(stValue.Value * itemPercentage / IntConstants.GetIndex(313776), IntConstants.GetIndex(313780), IntConstants.GetIndex(313784) != 0);
                                        ServiceHolder114.Invoke(item, itemSt);
                                        distributedSt += itemSt;
                                    }
                                }

                                // Maps the item's integer code to one of several strings through
                                // SingletonHolder02814. Codes not listed leave that field
                                // unchanged, and the first matching branch wins.
                                int operationCode = Neon.Invoke(item);
                                if (operationCode == IntConstants.GetIndex(313796)
                                    || operationCode == IntConstants.GetIndex(313804)
                                    || operationCode == IntConstants.GetIndex(313824)
                                    || operationCode == IntConstants.GetIndex(313840)
                                    || operationCode == IntConstants.GetIndex(313844)
                                    || operationCode == IntConstants.GetIndex(313848)
                                    || operationCode == IntConstants.GetIndex(313868))
                                {
                                    SingletonHolder02814.Invoke(item, StringTable.GetString(736587));
                                }
                                else if (operationCode == IntConstants.GetIndex(313800))
                                {
                                    SingletonHolder02814.Invoke(item, StringTable.GetString(736594));
                                }
                                else if (operationCode == IntConstants.GetIndex(313804) + 3
                                    || operationCode == IntConstants.GetIndex(313812)
                                    || operationCode == IntConstants.GetIndex(313856)
                                    || operationCode == IntConstants.GetIndex(313860))
                                {
                                    SingletonHolder02814.Invoke(item, StringTable.GetString(736601));
                                }
                                else if (operationCode == IntConstants.GetIndex(313804) + 4
                                    || operationCode == IntConstants.GetIndex(313816)
                                    || operationCode == IntConstants.GetIndex(313864))
                                {
                                    SingletonHolder02814.Invoke(item, StringTable.GetString(736608));
                                }
                                else if (operationCode == IntConstants.GetIndex(313820))
                                {
                                    SingletonHolder02814.Invoke(item, StringTable.GetString(736615));
                                }
                                else if (operationCode == IntConstants.GetIndex(313836))
                                {
                                    SingletonHolder02814.Invoke(item, StringTable.GetString(736622));
                                }
                            }

                            // GetValueOrDefault treats a null amount as zero. Nothing was
                            // distributed in that case, so the leftover is zero and the last item
                            // is unchanged.
                            decimal? stTotal = KnotCache.Invoke(context.EmitenteCode);
                            decimal stRemainder = stTotal.GetValueOrDefault() - distributedSt;
                            InvoiceItemRecordC170 lastStItem = documentItems.Last();
                            // The leftover is added to the last item's current value, read through
                            // SingletonHolder02010.
                            ServiceHolder114.Invoke(lastStItem, SingletonHolder02010.Invoke(lastStItem) + stRemainder);

                            // Items are emitted and counted only when the model condition above
                            // holds, even though summaries are emitted for every regular document.
                            text += JoinSpedRecords(documentItems);
                            itemCount += documentItems.Count();
                        }

                        // Like documentItems, this is a deferred filter over the shared Documents
                        // list, evaluated again on each use below.
                        IEnumerable<InvoiceSummaryRecordC190> summaries = Documents.Where(context.MatchesEmitenteRecord);

                        if (IvoryCompass.InvokeStatic(SharedSingleton130.Invoke(context.EmitenteCode), decimal.Zero))
                        {
                            IEnumerable<InvoiceSummaryRecordC190> freightSummaries = summaries.Where(new Func<InvoiceSummaryRecordC190, bool>(DelegateCache.Instance.IsRecordOfKind));
                            int freightSummaryCount = freightSummaries.Count();
                            // The document amount is divided evenly, without rounding, among
                            // summaries that pass IsRecordOfKind. When their count does not exceed
                            // the constant, the document's item count is the divisor instead.
                            decimal freightShare = SharedSingleton130.Invoke(context.EmitenteCode) / (freightSummaryCount > IntConstants.GetIndex(313872) ? freightSummaryCount : documentItems.Count());
                            foreach (InvoiceSummaryRecordC190 summary in freightSummaries)
                            {
                                SingletonHolder0494.Invoke(summary, InstanceHolder04912.Invoke(summary) + freightShare);
                            }
                        }

                        // The same proportional split as for items: each summary's
                        // InstanceHolder04912 value over the document total gives a rounded
                        // percentage, the amount is split by it, and the leftover goes to the last
                        // summary.
                        decimal distributedFirstValue = 0;
                        decimal? firstValue = Holder1236.Invoke(context.EmitenteCode);
                        if (firstValue.HasValue)
                        {
                            firstValue = Holder1236.Invoke(context.EmitenteCode);
                            if (IvoryCompass.InvokeStatic(firstValue.Value, decimal.Zero))
                            {
                                foreach (InvoiceSummaryRecordC190 summary in summaries)
                                {
                                    // The value read here may already include the even share added
                                    // above, so the order of these passes affects the percentages.
                                    decimal scaledValue = InstanceHolder04912.Invoke(summary) * IntConstants.GetIndex(313876);
                                    decimal? documentTotal = DocumentTotalHolder.Invoke(context.EmitenteCode);
                                    decimal summaryPercentage = InstanceHolder06210.InvokeStatic(scaledValue / documentTotal.Value, IntConstants.GetIndex(313880), IntConstants.GetIndex(313884) != 0);
                                    firstValue = Holder1236.Invoke(context.EmitenteCode);
                                    decimal summaryShare = InstanceHolder06210.InvokeStatic(firstValue.Value * summaryPercentage / IntConstants.GetIndex(313888), IntConstants.GetIndex(313892), IntConstants.GetIndex(313896) != 0);
                                    SingletonHolder0494.Invoke(summary, InstanceHolder04912.Invoke(summary) + summaryShare);
                                    distributedFirstValue += summaryShare;
                                }

                                firstValue = Holder1236.Invoke(context.EmitenteCode);
                                decimal firstRemainder = firstValue.Value - distributedFirstValue;
                                InvoiceSummaryRecordC190 lastSummary = summaries.Last();
                                SingletonHolder0494.Invoke(lastSummary, InstanceHolder04912.Invoke(lastSummary) + firstRemainder);
                            }
                        }

                        // A second pass of the same split for another nullable document amount.
                        // Each summary's value now includes the first pass's share, so the two
                        // passes cannot be swapped without changing the results.
                        decimal distributedSecondValue = 0;
                        decimal? secondValue = ServiceHolder141.Invoke(context.EmitenteCode);
                        if (secondValue.HasValue)
                        {
                            secondValue = ServiceHolder141.Invoke(context.EmitenteCode);
                            if (IvoryCompass.InvokeStatic(secondValue.Value, decimal.Zero))
                            {
                                foreach (InvoiceSummaryRecordC190 summary in summaries)
                                {
                                    decimal scaledValue = InstanceHolder04912.Invoke(summary) * IntConstants.GetIndex(313900);
                                    decimal? documentTotal = DocumentTotalHolder.Invoke(context.EmitenteCode);
                                    decimal summaryPercentage = InstanceHolder06210.InvokeStatic(scaledValue / documentTotal.Value, IntConstants.GetIndex(313904), IntConstants.GetIndex(313908) != 0);
                                    secondValue = ServiceHolder141.Invoke(context.EmitenteCode);
                                    decimal summaryShare = InstanceHolder06210.InvokeStatic(secondValue.Value * summaryPercentage / IntConstants.GetIndex(313912), IntConstants.GetIndex(313916), IntConstants.GetIndex(313920) != 0);
                                    SingletonHolder0494.Invoke(summary, InstanceHolder04912.Invoke(summary) + summaryShare);
                                    distributedSecondValue += summaryShare;
                                }

                                secondValue = ServiceHolder141.Invoke(context.EmitenteCode);
                                decimal secondRemainder = secondValue.Value - distributedSecondValue;
                                InvoiceSummaryRecordC190 lastSummary = summaries.Last();
                                SingletonHolder0494.Invoke(lastSummary, InstanceHolder04912.Invoke(lastSummary) + secondRemainder);
                            }
                        }

                        // This document amount is subtracted from the single summary that passes
                        // IsRecordCodeMatch, not spread. SingleOrDefault returns null when none
                        // match, and then nothing is subtracted.
                        decimal? retainedSt = KnotCache.Invoke(context.EmitenteCode);
                        if (retainedSt.HasValue)
                        {
                            retainedSt = KnotCache.Invoke(context.EmitenteCode);
                            if (IvoryCompass.InvokeStatic(retainedSt.Value, decimal.Zero))
                            {
                                InvoiceSummaryRecordC190 matchingSummary = summaries
                                    .Where(new Func<InvoiceSummaryRecordC190, bool>(DelegateCache.Instance.IsRecordCodeMatch))
                                    .Take(IntConstants.GetIndex(313924))
                                    .SingleOrDefault();
                                if (matchingSummary != null)
                                {
                                    decimal summaryValue = InstanceHolder04912.Invoke(matchingSummary);
                                    retainedSt = KnotCache.Invoke(context.EmitenteCode);
                                    SingletonHolder0494.Invoke(matchingSummary, summaryValue - retainedSt.Value);
                                }
                            }
                        }

                        // Summaries are appended after all three adjustments so their text carries
                        // the final values.
                        text += JoinSpedRecords(summaries);
                        summaryCount += summaries.Count();

                        // The observation and adjustment records are written only when this
                        // document amount passes the zero comparison, and always as a pair.
                        if (IvoryCompass.InvokeStatic(SingletonHolder01713.Invoke(context.EmitenteCode), decimal.Zero))
                        {
                            observationCount += IntConstants.GetIndex(313928);
                            RegistroC195 observation = new RegistroC195();
                            MarkerSlot126.Invoke(observation, StringTable.GetString(32100));
                            SingletonHolder472.Invoke(observation, StringTable.GetString(736629));
                            text += StaticHolder1044.InvokeStatic(Holder105.InvokeStatic(observation, null, IntConstants.GetIndex(313932) != 0));

                            adjustmentCount += IntConstants.GetIndex(313936);
                            // Besides being appended to the text, the adjustment record is added
                            // to TaxAdjustments, so code reading that collection sees one entry
                            // per pair emitted here.
                            RegistroC197 adjustment = new RegistroC197();
                            Holder144.Invoke(adjustment, StringTable.GetString(736678));
                            KeenCompass.Invoke(adjustment, StringTable.GetString(736629));
                            decimal? adjustmentBase = SelfHolder35.Invoke(context.EmitenteCode);
                            // A null base is written as zero.
                            TarnHolder.Invoke(adjustment, adjustmentBase.HasValue ? adjustmentBase.Value : decimal.Zero);
                            SelfInstanceHolder148.Invoke(adjustment, Marker091.Invoke(context.EmitenteCode));
                            InstanceHolder14610.Invoke(adjustment, SingletonHolder01713.Invoke(context.EmitenteCode));
                            SingletonHolder11821.Invoke(TaxAdjustments, adjustment);
                            text += StaticHolder1044.InvokeStatic(Holder105.InvokeStatic(adjustment, null, IntConstants.GetIndex(313940) != 0));
                        }
                    }
                }
            }

            // Counts are registered only after the loop; infoCount is stored without being changed
            // anywhere in this method.
            InstanceHolder0012.Invoke(recordCounts, StringTable.GetString(705053), documentCount);
            InstanceHolder0012.Invoke(recordCounts, StringTable.GetString(736699), infoCount);
            InstanceHolder0012.Invoke(recordCounts, StringTable.GetString(705062), itemCount);
            InstanceHolder0012.Invoke(recordCounts, StringTable.GetString(736708), summaryCount);
            InstanceHolder0012.Invoke(recordCounts, StringTable.GetString(736717), observationCount);
            InstanceHolder0012.Invoke(recordCounts, StringTable.GetString(736726), adjustmentCount);

            RegistroC990 closing = new RegistroC990();
            // CountFields runs over all text accumulated so far, so it must come after every other
            // record is appended and before the closing record's own text is added.
            StaticHolder145.Invoke(closing, CountFields(text));
            text += StaticHolder1044.InvokeStatic(Holder105.InvokeStatic(closing, null, IntConstants.GetIndex(313944) != 0));
            InstanceHolder0012.Invoke(recordCounts, StringTable.GetString(705080), IntConstants.GetIndex(313948));

            return text;
        }
    }
}
