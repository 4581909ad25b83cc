/*
 * Fills Block E of the SPED file from the invoices already loaded into Block C, writing into the
 * shared arquivoSped for the period set by periodoInicial and periodoFinal. E110 gets the period's
 * debit and credit totals from C100 records, and a positive balance also fills E116 with a due
 * date. It then walks the selected C100 invoices and matches each to its 0150 participant by
 * Cod_Part. A state code from the participant's Cod_Mun picks or creates one E200 per state, and
 * that state's E210 totals build up from the invoice's C190 lines. Any exception is logged with
 * every local value and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cybevia.SINPED.Interop.Enums;
using Cybevia.SINPED.Interop.Interfaces.SPED;
using Cybevia.SINPED.Interop.Interfaces.SpedFiscal;
using Singletons;

namespace Gestor.Ferramentas
{

    public static partial class SPEDUtil
    {
        private static void BuildEfdIcmsBlock()
        {

            // These locals are declared outside the try so the catch block can log whatever values
            // they held when the failure happened.
            decimal totalDebitos = 0;
            decimal totalCreditos = 0;
            decimal saldoApurado = 0;

            IRegistroE110 E110 = null;
            IRegistroE116 E116 = null;
            IEnumerator<IRegistroC100> registros = null;
            IRegistro0150 R0150 = null;
            IRegistroE200 E200 = null;

            decimal vlDevolSt = 0;
            decimal vlRessarcSt = 0;
            decimal vlBaseOutCred = 0;
            decimal vlOutCredSt = 0;
            decimal vlOutDebSt = 0;
            decimal vlAjDebitosSt = 0;
            decimal vlSldCredAntSt = 0;
            decimal vlAjCreditosSt = 0;
            decimal vlTotalCreditosSt = 0;
            decimal vlSldDevAntSt = 0;

            int codigoUf = 0;
            try
            {
                Progress(StringTable.GetString(464220));
                arquivoSped.BlocoE.RegistroE001.IndMov = (IndMovEnum)IntConstants.GetIndex(236668);

                Progress(StringTable.GetString(464277));

                IRegistroE100 registroE100 = arquivoSped.BlocoE.RegistroE100;
                registroE100.Dt_Ini = periodoInicial;
                registroE100.Dt_Fin = periodoFinal;

                Progress(StringTable.GetString(464334));
                IList<IRegistroC100> registrosC100 = arquivoSped.BlocoC.RegistrosC100;

                // Debits and credits use different filter and selector helpers over the same C100
                // list, so an invoice can count toward one side, both or neither.
                totalDebitos = registrosC100.Where(c100 => C100Filter(c100)).Sum(c100 => C100Amount(c100));
                totalCreditos = arquivoSped.BlocoC.RegistrosC100.Where(c100 => C100ValidFilter(c100)).Sum(c100 => C100ValueSelector(c100));
                saldoApurado = totalDebitos - totalCreditos;

                E110 = arquivoSped.BlocoE.RegistroE110;
                E110.Vl_Tot_Debitos = totalDebitos;
                E110.Vl_Tot_Creditos = totalCreditos;

                // Only one side of E110 is filled. A balance of -200 gives
                // Vl_Sld_Credor_Transportar 200 and zero in the other two fields, while a balance
                // of 0 sets all three to 0.
                if (saldoApurado >= 0)
                {
                    E110.Vl_Sld_Apurado = saldoApurado;
                    E110.Vl_Sld_Credor_Transportar = 0;
                    E110.Vl_Icms_Recolher = saldoApurado;
                }
                else
                {
                    E110.Vl_Sld_Apurado = 0;
                    E110.Vl_Sld_Credor_Transportar = saldoApurado * -1;
                    E110.Vl_Icms_Recolher = 0;
                }

                // The test is strictly greater than zero, so a balance of exactly zero fills E110
                // but leaves E116 untouched.
                if (saldoApurado > 0)
                {
                    Progress(StringTable.GetString(464391));
                    E116 = arquivoSped.BlocoE.RegistroE116;

                    // When the period's last month equals the configured month, the due date moves
                    // to January of a year offset from the period year; otherwise the month is
                    // shifted within the same year. The resulting month must stay within 1 to 12
                    // and the day must exist in that month, or the DateTime constructor throws,
                    // which the outer catch logs and rethrows.
                    if (periodoFinal.Month == IntConstants.GetIndex(236672))
                        E116.Dt_Vcto = new DateTime(periodoFinal.Year + IntConstants.GetIndex(236676), 1, IntConstants.GetIndex(236680));
                    else
                        E116.Dt_Vcto = new DateTime(periodoFinal.Year, periodoFinal.Month + IntConstants.GetIndex(236684), IntConstants.GetIndex(236688));

                    E116.Cod_Or = StringTable.GetString(464448);
                    E116.Vl_Or = saldoApurado;
                    E116.Cod_Rec = StringTable.GetString(464455);
                    E116.Mes_Ref = periodoFinal.ToString(StringTable.GetString(464464));
                }

                // The enumerator is kept in a variable so the finally block disposes it whether
                // the loop ends normally, by return, by break or by an exception.
                registros = arquivoSped.BlocoC.RegistrosC100.Where(c100 => C100SelectFilter(c100)).GetEnumerator();

                try
                {
                    while (registros.MoveNext())
                    {
                        IRegistroC100 registroC100 = registros.Current;

                        // SingleOrDefault throws if more than one 0150 record with this Cod_Part
                        // is left after the Take.
                        R0150 = arquivoSped.Bloco0.Registros0150.Where(r0150 => r0150.Cod_Part == registroC100.Cod_Part).Take(IntConstants.GetIndex(236692)).SingleOrDefault();

                        // A missing participant ends the whole method, so later invoices are not
                        // processed, but E210 amounts already added for earlier invoices stay in
                        // place.
                        if (R0150 == null)
                            return;

                        string uf = string.Empty;

                        // An empty municipality code leaves the loop, which also skips every
                        // remaining invoice.
                        if (string.IsNullOrEmpty(R0150.Cod_Mun))
                            break;

                        // Substring throws if Cod_Mun is shorter than the configured offset plus
                        // length, and a failed parse leaves codigoUf at 0 before the state lookup.
                        int.TryParse(R0150.Cod_Mun.Substring(IntConstants.GetIndex(236700), IntConstants.GetIndex(236704)), out codigoUf);
                        uf = ObterSiglaUf(codigoUf);

                        if (string.IsNullOrEmpty(uf))
                            return;

                        // Each state should have at most one E200, because SingleOrDefault throws
                        // on duplicates. A new record starts with the period dates and this state.
                        E200 = arquivoSped.BlocoE.RegistrosE200.Where(e200 => e200.Uf == uf).SingleOrDefault();

                        if (E200 == null)
                        {
                            E200 = arquivoSped.BlocoE.NovoRegistroE200();
                            E200.Dt_Ini = periodoInicial;
                            E200.Dt_Fin = periodoFinal;
                            E200.Uf = uf;
                        }

                        // The same CFOP list is used by both the return test and the other-credit
                        // test.
                        string[] cfops = new string[]
                        {
                            StringTable.GetString(464477),
                            StringTable.GetString(464486),
                            StringTable.GetString(464495),
                            StringTable.GetString(464504),
                            StringTable.GetString(464513),
                            StringTable.GetString(464522),
                            StringTable.GetString(464531),
                            StringTable.GetString(464540),
                            StringTable.GetString(464549),
                            StringTable.GetString(464558),
                            StringTable.GetString(464567),
                            StringTable.GetString(464576),
                            StringTable.GetString(464585),
                            StringTable.GetString(464594)
                        };

                        // Returns, reimbursements and other credits are each summed over only this
                        // invoice's C190 lines.
                        vlDevolSt = registroC100.RegistrosC190.Where(c190 => EhDevolucaoSt(c190, uf, cfops)).Sum(c190 => C190AmountSelector(c190));
                        vlRessarcSt = registroC100.RegistrosC190.Where(c190 => C190Filter(c190)).Sum(c190 => C190TaxSelector(c190));

                        decimal vlOutrosCreditos = 0;
                        vlBaseOutCred = registroC100.RegistrosC190.Where(c190 => EhOutroCreditoSt(c190, uf, cfops)).Sum(c190 => C190BaseSelector(c190));
                        vlOutCredSt = vlOutrosCreditos + vlBaseOutCred;

                        decimal vlRetencaoSt = 0;
                        // These method-level locals are cleared for each invoice so values from
                        // the previous invoice do not carry over.
                        vlOutDebSt = 0;
                        vlAjDebitosSt = 0;
                        vlSldCredAntSt = 0;
                        vlAjCreditosSt = 0;

                        // With every debit component at zero, total credits of 30 give
                        // vlSldDevAntSt = -30, which adds 30 to the state's carried-forward
                        // credit.
                        decimal vlTotalDebitosSt = vlRetencaoSt + vlOutDebSt + vlAjDebitosSt;
                        vlTotalCreditosSt = vlSldCredAntSt + vlDevolSt + vlRessarcSt + vlOutCredSt + vlAjCreditosSt;
                        vlSldDevAntSt = vlTotalDebitosSt - vlTotalCreditosSt;

                        // The += operators build up totals across every invoice that maps to the
                        // same state's E200.
                        E200.RegistroE210.Vl_Devol_St += vlDevolSt;
                        E200.RegistroE210.Vl_Ressarc_St += vlRessarcSt;
                        E200.RegistroE210.Vl_Out_Cred_St += vlOutCredSt;

                        // A positive balance for this invoice resets the carried-forward
                        // credit to zero, which also discards credit built up by earlier invoices
                        // of the same state.
                        if (vlSldDevAntSt > 0)
                        {
                            E200.RegistroE210.Vl_Sld_Cred_St_Transportar = 0;
                        }
                        else
                            E200.RegistroE210.Vl_Sld_Cred_St_Transportar += vlSldDevAntSt * -1;
                    }
                }
                finally
                {
                    if (registros != null)
                        registros.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Values are logged in declaration order, and the bare throw rethrows the
                // exception with its original stack trace.
                ExceptionLogger.Log(ex, new object[] { totalDebitos, totalCreditos, saldoApurado, E110, E116, registros, R0150, E200, vlDevolSt, vlRessarcSt, vlBaseOutCred, vlOutCredSt, vlOutDebSt, vlAjDebitosSt, vlSldCredAntSt, vlAjCreditosSt, vlTotalCreditosSt, vlSldDevAntSt, codigoUf });
                throw;
            }
        }
    }
}
