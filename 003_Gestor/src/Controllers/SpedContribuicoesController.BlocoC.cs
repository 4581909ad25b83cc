/*
 * Builds the text of block C of an EFD-Contribuições file for the period from DataInicial to
 * DataFinal. It runs period queries with Dapper into controller properties. It then appends the
 * opening C001 and C010 lines, one C100 line per fetched document, and that document's C170 item
 * lines or C175 consolidated lines. The closing C990 line holds a line count. It also records how
 * many lines each register produced in LineCounts, so the rest of the controller must read that
 * after this method runs.
 */
using System;
using System.Linq;
using System.Text;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using Dapper;
using Gestor.Modelos;
using FiscalBr.EFDContribuicoes.BlocoC;
using Singletons;

namespace Gestor.Controllers
{
    public partial class SpedContribuicoesController
    {
        /// <summary>
        /// Gerar
        /// </summary>
        private String BuildContributionFile()
        {
            //Dados gerais
            var conteudo = String.Empty;

            #region "Consultas"
            var nfEntradaSql = StringTable.GetString(682151);
            // The argument true asks Dapper for a buffered list, so later enumerations of
            // ParticipantRecords return the same objects and the changes made by AtualizarICMS_ST
            // and by the loop below persist.
            ParticipantRecords = Connection.Query<InvoiceRecordC100>(nfEntradaSql, new
            {
                DataInicial = DataInicial.ToString(StringTable.GetString(192334)),
                DataFinal = DataFinal.ToString(StringTable.GetString(192334)),
            }, null, true, null, null);
            ParticipantRecords.ToList().ForEach(o => o.AtualizarICMS_ST());

            var blocoPSql = StringTable.GetString(686047);
            BlockPRecords = Connection.Query<MovimentoRow>(blocoPSql, new
            {
                DataInicial = DataInicial.ToString(StringTable.GetString(192334)),
                DataFinal = DataFinal.ToString(StringTable.GetString(192334)),
            }, null, true, null, null);

            var blocoMSql = StringTable.GetString(691701);
            BlockMRecords = Connection.Query<MovimentoRow>(blocoMSql, new
            {
                DataInicial = DataInicial.ToString(StringTable.GetString(192334)),
                DataFinal = DataFinal.ToString(StringTable.GetString(192334)),
            }, null, true, null, null);

            var blocoFSql = StringTable.GetString(697523);
            BlockFRecords = Connection.Query<BlockRecord>(blocoFSql, new
            {
                DataInicial = DataInicial.ToString(StringTable.GetString(192334)),
                DataFinal = DataFinal.ToString(StringTable.GetString(192334)),
            }, null, true, null, null);

            var blocoDSql = StringTable.GetString(701177);
            BlockDRecords = Connection.Query<BlockRecord>(blocoDSql, new
            {
                DataInicial = DataInicial.ToString(StringTable.GetString(192334)),
                DataFinal = DataFinal.ToString(StringTable.GetString(192334)),
            }, null, true, null, null);
            #endregion

            var registroC001 = new RegistroC001();
            // Only the document query decides whether the block is marked as having data; the
            // other queries do not affect IndMov.
            registroC001.IndMov = ParticipantRecords.Count() > 0 ? IndMovimento.BlocoComDados : IndMovimento.BlocoSemDados;
            conteudo += registroC001.EscreverCamposSped(null, false).ToString();
            LineCounts.Adicionar("C001", 1);

            var registroC010 = new RegistroC010();
            registroC010.Cnpj = Convert.ToString(AppInfo.Configuracao.Cnpj);
            registroC010.IndEscri = 2;
            conteudo += registroC010.EscreverCamposSped(null, false).ToString();
            LineCounts.Adicionar("C010", 1);

            var linhasDocumentos = 0;
            var linhasItens = 0;
            var linhasConsolidados = 0;

            // Example: one regular third-party document with 3 items and one own-issued document
            // with 2 consolidated rows give C100 = 2, C170 = 3 and C175 = 2.
            if (ParticipantRecords.Count() > 0)
            {
                foreach (var registro in ParticipantRecords)
                {
                    linhasDocumentos += 1;
                    // This is a deferred filter over BlockNRecords, so the CodCta writes, the two
                    // sums and Count each enumerate it again, and the writes change the shared
                    // item objects.
                    var itens = BlockNRecords.Where(o => o.Codigo == registro.Codigo);
                    if (registro.IndOper == IndTipoOperacaoProduto.Saida)
                    {
                        foreach (var item in itens)
                        {
                            item.CodCta = StringTable.GetString(673438);
                        }
                    }
                    // The totals are set before the cancelled-document handling, so that handling
                    // sees the summed values.
                    registro.VlPis = itens.Sum(o => o.ValorPis);
                    registro.VlCofins = itens.Sum(o => o.ValorCOFINS);
                    if (registro.CodSit == IndCodSitDoc.DocumentoCancelado)
                    {
                        // This runs before the line is written, so its changes show in the C100
                        // output for cancelled documents.
                        SetPropertiesExcluded(registro, FieldNames);
                    }

                    var correntista = AppInfo.Configuracao.Correntista;
                    // When no Correntista is configured, the right side is null, so a document
                    // with a null CodPart still matches and stays null.
                    if (registro.CodPart == correntista?.Id.ToString())
                    {
                        registro.CodPart = null;
                    }

                    conteudo += registro.EscreverCamposSped(null, false).ToString();

                    // Item lines are written only for regular documents issued by third parties,
                    // and linhasItens counts exactly those.
                    if (registro.CodSit == IndCodSitDoc.DocumentoRegular)
                    {
                        if (registro.IndEmit == IndEmitente.Terceiros)
                        {
                            conteudo += JoinRecords(itens);
                            linhasItens += itens.Count();
                        }
                    }
                    // Own-issued documents get their BlockFRecords rows whatever their situation,
                    // including cancelled ones.
                    if (registro.IndEmit == IndEmitente.EmissaoPropria)
                    {
                        var consolidados = BlockFRecords.Where(o => o.Codigo == registro.Codigo);
                        if (registro.IndOper == IndTipoOperacaoProduto.Saida)
                        {
                            foreach (var consolidado in consolidados)
                            {
                                consolidado.CodCta = StringTable.GetString(673438);
                            }
                        }
                        conteudo += JoinRecords(consolidados);
                        linhasConsolidados += consolidados.Count();
                    }
                }
            }

            LineCounts.Adicionar("C100", linhasDocumentos);
            LineCounts.Adicionar("C170", linhasItens);
            LineCounts.Adicionar("C175", linhasConsolidados);

            var registroC990 = new RegistroC990();
            // The count is taken from the text built so far, before the C990 line itself is
            // appended.
            registroC990.QtdLinC = CountFields(conteudo);
            conteudo += registroC990.EscreverCamposSped(null, false).ToString();

            LineCounts.Adicionar("C990", 1);

            return conteudo;
        }
    }
}
