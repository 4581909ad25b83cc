/*
 * Builds the text of blocks E, G and H of an EFD fiscal file, one record per line, by repeatedly
 * passing the accumulated string and a record's `GeraLinhaArquivo(true)` output to
 * `StringUtilities.AdicionaLinha`. Each builder also adds entries to the shared `recordCounts`
 * collection as it emits records. Block E derives its ICMS totals from `Documents` and
 * `TaxAdjustments` through `AllowedCodeFilter` predicates. Block G always reports no data. Block H
 * includes the `Substitution` record and `AdjustmentItems` only when a substitution is active.
 */
using System;
using System.Linq;
using System.Text;
using FiscalBr.Common;
using FiscalBr.EFDFiscal;
using FiscalBr.EFDFiscal.BlocoB;
using FiscalBr.EFDFiscal.BlocoC;
using FiscalBr.EFDFiscal.BlocoE;
using FiscalBr.EFDFiscal.BlocoG;
using FiscalBr.EFDFiscal.BlocoH;
using FiscalBr.EFDFiscal.BlocoK;
using FiscalBr.EFDFiscal.BlocoK.Industria;
using FiscalBr.EFDFiscal.BlocoK.OutrasEmpresas;
using Gestor.Models;
using Singletons;

namespace Gestor.Controllers
{
    public partial class SpedController
    {
        /// <summary>
        /// Emits E001, E100 and E110, then E116 when the computed amount is positive, and closes
        /// with E990, whose line count comes from the text built so far.
        /// </summary>
        private string BuildBlockE()
        {
            // The filter gets this controller as its `Owner` before any of its predicates are used
            // on `Documents` or `TaxAdjustments`.
            AllowedCodeFilter filter = new AllowedCodeFilter();
            filter.Owner = this;

            string retorno = string.Empty;

            RegistroE001 regE001 = new RegistroE001();

            regE001.IndicadorMovimentoBloco = IndMovimento.ComDados;

            retorno = StringUtilities.AdicionaLinha(retorno, regE001.GeraLinhaArquivo(true));

            recordCounts.Add("E110(SOMA)", 1);
            RegistroE100 reg_E0100 = new RegistroE100();

            reg_E0100.DataInicial = StartDate;
            reg_E0100.DataFinal = EndDate;

            retorno = StringUtilities.AdicionaLinha(retorno, reg_E0100.GeraLinhaArquivo(true));
            recordCounts.Add("E110(VALOR_INFO)", 1);

            // These two sums run before `AllowedCodes` is filled in. The code list set below is
            // used only by the `IsAllowedC197Code` filter on `TaxAdjustments`.
            var debitosValorOutrosCreditos = Documents.Where(filter.IsAllowedParticipant).Sum(DelegateCache.Instance.ReadRecordAmount);
            var debitosValorOutrasDeducoes = Documents.Where(filter.IsAllowedCodeMatch).Sum(DelegateCache.Instance.ReadRecordTaxAmount);
            var vlTotalCredito = TaxAdjustments.Sum(DelegateCache.Instance.ReadC197Amount);

            filter.AllowedCodes = new string[6];
            filter.AllowedCodes[0] = StringTable.GetString(303432);
            filter.AllowedCodes[1] = StringTable.GetString(370420);
            filter.AllowedCodes[2] = StringTable.GetString(303454);
            filter.AllowedCodes[3] = StringTable.GetString(303457);
            filter.AllowedCodes[4] = StringTable.GetString(303460);
            filter.AllowedCodes[5] = StringTable.GetString(501423);

            var outrosDebitos = TaxAdjustments.Where(filter.IsAllowedC197Code).Sum(DelegateCache.Instance.ReadC197Value);
            // Worked example: with a participant sum of 1000, code-matched tax of 300 and filtered
            // C197 values of 200, the result is 500, so `SaldoCredor` is 0. If the result were
            // -150 instead, `SaldoCredor` would be 150.
            var vlTotalDebito = debitosValorOutrosCreditos - (debitosValorOutrasDeducoes + outrosDebitos);

            decimal SaldoCredor = vlTotalDebito < decimal.Zero ? vlTotalDebito * decimal.MinusOne : decimal.Zero;

            RegistroE110 regE110 = new RegistroE110();


            regE110.VlTotalDebitos = debitosValorOutrosCreditos;
            regE110.VlTotalDeducoes = debitosValorOutrasDeducoes;
            // Only a positive difference goes here. A negative one is carried as its absolute
            // value in `DeducoesSaldoCredorPeriodoAnteriores`, so at most one of the two fields is
            // nonzero.
            regE110.VlSaldoCredorApurado = vlTotalDebito > decimal.Zero ? vlTotalDebito : decimal.Zero;
            regE110.DeducoesSaldoCredorPeriodoAnteriores = SaldoCredor;
            regE110.VlTotalCreditos = decimal.Zero;
            regE110.DebitosST = vlTotalCredito;
            regE110.VlRecolher = outrosDebitos;

            // `total` is read from the record's own properties only after every field above has
            // been set. Zero or negative values are stored as 0 in `VlTotalCreditos`.
            var total = regE110.VlSaldoDevedorAntesDedDeb - regE110.DeducoesIcmsst;
            regE110.VlTotalCreditos = total > decimal.Zero ? total : decimal.Zero;

            RegistroE110 registroE110 = regE110;

            string retornoAlt = retorno;
            RegistroE110 regE112 = registroE110;
            retorno = StringUtilities.AdicionaLinha(retornoAlt, regE112.GeraLinhaArquivo(true));

            recordCounts.Add("E116(DOC_REF)", 1);
            // The obligation record E116 is written only when `total` is above zero. Otherwise the
            // block goes straight from E110 to E990.
            if (total > decimal.Zero)
            {
                RegistroE116 regE1163 = new RegistroE116();


                // The due date falls in the month after `EndDate`. An end in month 12 of year Y
                // gives the 15th of January in Y+1, and an end in month 5 gives the 20th of month
                // 6 in the same year.
                if (EndDate.Month == 12)
                    regE1163.DataDeVencimento = new DateTime(EndDate.Year + 1, 1, 15);
                else
                    regE1163.DataDeVencimento = new DateTime(EndDate.Year, EndDate.Month + 1, 20);

                regE1163.Observacao = "ICMS DO PERÍODO";
                regE1163.ValorTributo = total;
                regE1163.DescricaoDaObrigacaoAnorecolher = StringTable.GetString(464455);
                regE1163.MesReferencia = EndDate;

                RegistroE116 registroE1163 = regE1163;

                string retornoAlt2 = retorno;
                RegistroE116 regE116 = registroE1163;
                retorno = StringUtilities.AdicionaLinha(retornoAlt2, regE116.GeraLinhaArquivo(true));
                recordCounts.Add(StringTable.GetString(740234), 1);
            }
            RegistroE990 regE990 = new RegistroE990();
            // The count is taken before E990 is appended, so it covers only the lines already in
            // `retorno`.
            regE990.QtdLinhasBloco = CountFields(retorno);


            RegistroE990 registroE990 = regE990;

            string retornoAlt3 = retorno;
            RegistroE990 regE = registroE990;
            retorno = StringUtilities.AdicionaLinha(retornoAlt3, regE.GeraLinhaArquivo(true));

            recordCounts.Add("E990", 1);
            return retorno;
        }
        /// <summary>
        /// Writes a block marked as having no data, made of just G001 and G990.
        /// </summary>
        private string BuildBlockG()
        {
            RegistroG001 regG001 = new RegistroG001();
            string retorno = string.Empty;


            regG001.IndicadorMovimentoBloco = IndMovimento.SemDados;


            RegistroG001 reg = regG001;


            string retornoAlt = retorno;
            RegistroG001 regG = reg;
            retorno = StringUtilities.AdicionaLinha(retornoAlt, regG.GeraLinhaArquivo(true));

            recordCounts.Add("G001", 1);
            RegistroG990 regG990 = new RegistroG990();
            // The value 2 counts the G001 line and the G990 line itself.
            regG990.QtdLinhasBloco = 2;


            RegistroG990 registroG990 = regG990;

            string retornoAlt2 = retorno;
            RegistroG990 regG2 = registroG990;
            retorno = StringUtilities.AdicionaLinha(retornoAlt2, regG2.GeraLinhaArquivo(true));

            recordCounts.Add("G990", 1);
            return retorno;
        }
        /// <summary>
        /// Writes H001, then the substitution lines when a substitution is active, then H990 with a
        /// running line count.
        /// </summary>
        private string BuildBlockH()
        {
            string retorno = string.Empty;
            // Starts at 2 to cover H001 and the closing H990.
            int count = 2;


            RegistroH001 regH001 = new RegistroH001();

            // When there is a substitution, the block is flagged as having data.
            regH001.IndicadorMovimento = (IsSubstitution && Substitution != null) ? IndMovimento.ComDados : IndMovimento.SemDados;

            RegistroH001 regH2 = regH001;

            retorno = StringUtilities.AdicionaLinha(retorno, regH2.GeraLinhaArquivo(true));

            // This condition matches the one used for `IndicadorMovimento` above, so the block is
            // flagged as having data exactly when these lines are written.
            if (IsSubstitution && Substitution != null)
            {
                retorno = StringUtilities.AdicionaLinha(retorno, Substitution.GeraLinhaArquivo(true));
                retorno = StringUtilities.AdicionaLinha(retorno, JoinSpedRecords(AdjustmentItems));
                recordCounts.Add("K200", 1);
                recordCounts.Add("K210", AdjustmentItems.Count);
                // Adds one line per adjustment item plus one for the `Substitution` record. For
                // example, 3 items raise the count from 2 to 6.
                count += AdjustmentItems.Count + 1;
            }

            recordCounts.Add(StringTable.GetString(740288), 1);
            RegistroH990 regH990 = new RegistroH990();
            regH990.QtdLinhasBloco = count;

            RegistroH990 registroH990 = regH990;

            retorno = StringUtilities.AdicionaLinha(retorno, registroH990.GeraLinhaArquivo(true));

            recordCounts.Add("H990", 1);
            return retorno;
        }
    }
}
