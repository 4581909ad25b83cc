/*
 * BuildTotals turns a group of BlockRecord items sharing an int key into a five-value
 * CofinsApurationRecord. Record9900Writer builds a Registro9900 from a key/count pair and appends
 * a string derived from that record to its lookupKey field, so repeated calls accumulate into one
 * string. Delegates used by the group sums are created on first use and stored in DelegateCache
 * static fields, then reused. Both methods log the failing inputs through ExceptionLogger and
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FiscalBr.EFDContribuicoes.Bloco9;
using Singletons;

namespace Gestor.Controllers
{
    public partial class SpedContribuicoesController
    {
        private sealed partial class CodeFilters
        {
            /// <summary>
            /// grupo.First() is called unconditionally, so an empty grouping throws
            /// InvalidOperationException. Groupings produced by GroupBy always have at least one
            /// element.
            /// </summary>
            internal CofinsApurationRecord<int, decimal, decimal, decimal, decimal> BuildTotals(IGrouping<int, BlockRecord> grupo)
            {
                // aliquota is declared outside the try so the catch can log it. It stays null when
                // the failure comes earlier or when the group is excluded.
                decimal? aliquota = null;
                try
                {
                    var codigo = grupo.Key;
                    // The PIS base is summed for every group. Only the three later values depend
                    // on incluido.
                    var basePis = grupo.Sum(DelegateCache.C175AmountK ?? (DelegateCache.C175AmountK = DelegateCache.Instance.GetPisBase));
                    // Inclusion is decided by the group's first record alone, and the other
                    // records are not checked. Example: a group of three whose first record's
                    // Slot007 value is absent from FirstCodes yields (key, summed PIS base, 0, 0,
                    // 0).
                    var incluido = FirstCodes.Contains(Slot007.Invoke(grupo.First()));

                    decimal valorCofins;
                    if (!incluido)
                    {
                        valorCofins = decimal.Zero;
                    }
                    else
                    {
                        valorCofins = grupo.Sum(DelegateCache.C175AmountL ?? (DelegateCache.C175AmountL = DelegateCache.Instance.GetCofinsAmount));
                    }

                    decimal valorAliquota;
                    if (!incluido)
                    {
                        valorAliquota = decimal.Zero;
                    }
                    else
                    {
                        aliquota = SelfTypedHolder050.Invoke(grupo.First());
                        // A null from SelfTypedHolder050 falls back to StaticHolder027 applied to
                        // AppInfo.Configuracao. A non-null value is used as returned.
                        valorAliquota = aliquota.HasValue ? aliquota.Value : StaticHolder027.Invoke(AppInfo.Configuracao);
                    }

                    var baseCofins = incluido
                        ? grupo.Sum(DelegateCache.C175AmountM ?? (DelegateCache.C175AmountM = DelegateCache.Instance.GetCofinsBase))
                        : decimal.Zero;

                    return new CofinsApurationRecord<int, decimal, decimal, decimal, decimal>(codigo, basePis, valorCofins, valorAliquota, baseCofins);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogMethodException(ex, this, grupo, aliquota);
                    throw;
                }
            }
        }

        private sealed class Record9900Writer
        {
            /// <summary>
            /// Starts null. Concatenating null with a string yields just that string, so the first
            /// call needs no seeding.
            /// </summary>
            public string lookupKey;

            internal void WriteRecord9900(KeyValuePair<string, int> contagem)
            {
                Registro9900 registro9900 = null;
                DateTime? competencia = null;
                try
                {
                    var novoRegistro = new Registro9900();
                    // The pair is written into a local record first, so registro9900 stays null in
                    // the catch log if either delegate fails.
                    Holder1115.Invoke(novoRegistro, contagem.Key);
                    Holder0503.Invoke(novoRegistro, contagem.Value);
                    registro9900 = novoRegistro;

                    competencia = null;
                    // The result of Holder105 is passed through StaticHolder1044 and appended.
                    // competencia is always null here.
                    lookupKey = lookupKey + StaticHolder1044.Invoke(Holder105.Invoke(registro9900, competencia, IntConstants.GetIndex(321980) != 0));
                }
                catch (Exception ex)
                {
                    // Logs the pair and any partly built record, then rethrows with the original
                    // stack.
                    ExceptionLogger.LogExecuteException(ex, this, contagem, registro9900, competencia);
                    throw;
                }
            }
        }
    }
}
