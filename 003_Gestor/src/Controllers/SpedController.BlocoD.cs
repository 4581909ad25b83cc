/*
 * Builds the text of EFD block D for CT-e documents dated between StartDate and EndDate. Two
 * stored procedures supply the documents (D100) and the earlier-document summaries (D190). The
 * text is D001, then each D100 followed by the D190 rows whose earlier-document key equals its
 * CT-e key, then D990. Counts go into the shared recordCounts map, and errors are traced and
 * rethrown.
 */
using Dapper;
using FiscalBr.Common;
using FiscalBr.Common.Sped.Enums;
using Cybevia.NFe.Interop;
using NFe.Utils;
using NHibernate.Linq;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Gestor.Controllers
{
    public partial class SpedController
    {
        private string GenerateEfdContent()
        {
            string lgRegistroRetorno = string.Empty;
            string lgSQL = string.Empty;
            IEnumerable<CteDocumentRecordD100> lgDadosDoCTe = null;
            IEnumerable<CteSummaryRecordD190> lgDocumentosAnterioresDoCTe = null;
            FiscalBr.EFDFiscal.BlocoD.RegistroD001 lgRegistroD001 = null;
            int lgQtdLinhas = 0;
            FiscalBr.EFDFiscal.BlocoD.RegistroD990 lgRegistroD990 = null;
            try
            {
                lgRegistroRetorno = string.Empty;
                lgSQL = "cte_sped_pis_cofins_consultar_documentos";
                // Both procedures get the same bounds converted with ToTimeZoneBrasil, so
                // documents and summaries cover the same period.
                lgDadosDoCTe = connection.Query<CteDocumentRecordD100>(lgSQL, new { gDataInicial = StartDate.ToTimeZoneBrasil(), gDatafinal = EndDate.ToTimeZoneBrasil() }, commandType: CommandType.StoredProcedure);
                lgSQL = "cte_sped_pis_cofins_consultar_documentos_anteriores";
                lgDocumentosAnterioresDoCTe = connection.Query<CteSummaryRecordD190>(lgSQL, new { gDataInicial = StartDate.ToTimeZoneBrasil(), gDatafinal = EndDate.ToTimeZoneBrasil() }, commandType: CommandType.StoredProcedure);
                // With no CT-e rows the block is flagged as empty, but D001 and D990 are still
                // written.
                lgRegistroD001 = new FiscalBr.EFDFiscal.BlocoD.RegistroD001 { IndMov = lgDadosDoCTe.Count() > 0 ? IndMovimento.BlocoComDados : IndMovimento.BlocoSemDados };
                lgRegistroRetorno += lgRegistroD001.ClassificacaoDocumentos().ToString();
                lgQtdLinhas += 1;
                recordCounts.Set("BlocoD", lgQtdLinhas);
                lgQtdLinhas += 0;
                foreach (CteDocumentRecordD100 lgItemCTe in lgDadosDoCTe)
                {
                    // Every document gets the same operation, issuer, situation and model codes,
                    // whatever the query returned. Its value and ICMS fields are blanked.
                    lgItemCTe.SetIndOper(IndTipoOperacaoServico.TomadaServico);
                    lgItemCTe.SetIndEmit(IndEmitente.EmissaoTerceiros);
                    lgItemCTe.SetCodSit(IndCodSitDoc.RegularEscrituracaoExtemporanea);
                    lgItemCTe.SetNumDoc(lgItemCTe.GetNumDoc());
                    lgItemCTe.SetVlDoc(null);
                    lgItemCTe.SetVlDesc(lgItemCTe.GetVlDesc());
                    lgItemCTe.SetVlTotServ(null);
                    lgItemCTe.SetVlBCIcms("");
                    lgItemCTe.SetVlIcms("");
                    lgItemCTe.SetCodMod(IndCodMod.CTeOdruni);
                    lgRegistroRetorno += lgItemCTe.ClassificacaoDocumentos().ToString();
                    // Each summary is checked against each document. A summary that matches no
                    // CT-e key is never written.
                    foreach (CteSummaryRecordD190 lgDocumentosAnteriores in lgDocumentosAnterioresDoCTe)
                    {
                        if (lgDocumentosAnteriores.GetChaveCtEAnterior() == lgItemCTe.GetChaveCte())
                        {
                            lgRegistroRetorno += lgDocumentosAnteriores.ClassificacaoDocumentos().ToString();
                        }
                    }

                    lgQtdLinhas += 0;
                }

                // Replaces the value 1 set after D001 with the number of documents.
                recordCounts.Set("BlocoD", lgDadosDoCTe.Count());
                recordCounts.Set("D100", lgDadosDoCTe.Count());
                // Uses the same key match as the loop. For example, two documents whose keys match
                // three summaries and none give D190 = 3.
                recordCounts.Set("D190", lgDadosDoCTe.Sum(lgItemCTe => lgDocumentosAnterioresDoCTe.Count(lgDocumentosAnteriores => lgDocumentosAnteriores.GetChaveCtEAnterior() == lgItemCTe.GetChaveCte())));
                // Counted from the text built so far, before the D990 line is appended.
                lgRegistroD990 = new FiscalBr.EFDFiscal.BlocoD.RegistroD990 { QtdLinD = CountFields(lgRegistroRetorno) };
                lgRegistroRetorno += lgRegistroD990.ClassificacaoDocumentos().ToString();
                return lgRegistroRetorno;
            }
            catch (Exception lgErro)
            {
                // Records the locals, including the partly built text, before rethrowing with the
                // original stack.
                new { Me = this, lgRegistroRetorno, lgDadosDoCTe, lgSQL, StartDate, EndDate, lgDocumentosAnterioresDoCTe, lgRegistroD001, lgQtdLinhas, lgRegistroD990 }.Trace(lgErro);
                throw;
            }
        }
    }
}
