/*
 * Builds block B of the SPED Fiscal file as an empty block: an opening B001 record marked as
 * having no data, then the closing B990 record. Each record's text is appended in order, counted
 * once in recordCounts, and the joined text is returned.
 */
using FiscalBr.EFDContribuicoes;
using FiscalBr.EFDContribuicoes.BlocoM;
using FiscalBr.EFDFiscal;
using FiscalBr.EFDFiscal.BlocoB;
using FiscalBr.EFDFiscal.BlocoG;
using FiscalBr.EFDFiscal.BlocoH;
using FiscalBr.EFDFiscal.BlocoK;
using DFe.Classes.Flags;
using Singletons;
using System;

namespace Gestor.Controllers
{
    public partial class SpedController
    {
        #region SPED Fiscal

        private string BuildBlockB()
        {
            RegistroB001 regB001 = null;
            RegistroB990 regB990 = null;
            DateTime? vazio = null;

            try
            {
                var arquivoSped = String.Empty;

                // SemDados flags the block as holding no data, so only the opening and closing
                // records follow.
                regB001 = Sped.RegistroB001Gerar(FiscalBr.Common.IndMovimento.SemDados);
                arquivoSped += regB001.GetRegistro;
                recordCounts.Add("B001", 1);

                // B990 must come after B001 because the text is concatenated in sequence.
                regB990 = Sped.RegistroB990Gerar();
                arquivoSped += regB990.GetRegistro;
                recordCounts.Add("B990", 1);

                return arquivoSped;

            }
            catch (Exception ex)
            {
                // Logs whichever records were built before the failure (null otherwise), then
                // rethrows with the original stack trace.
                ExceptionLogger.LogExecuteException(ex, this, regB001, regB990, vazio);
                throw;
            }
        }
        #endregion SPED Fiscal
    }
}
