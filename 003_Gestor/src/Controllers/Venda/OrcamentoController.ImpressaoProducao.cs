/*
 * Prints production labels for the selected items of a quote and marks them as in production. Each
 * selected item becomes one entry per print profile linked to its product, and the entries are
 * grouped by profile. Entries with no profile form a null-keyed group that is only logged. For
 * each profiled group, the number of lowercase 'x' before the first '-' in the profile description
 * decides the layout: all items in one report, each item once, or each item once per unit of
 * quantity. After a group prints, its items' EMPRODUCAO column is updated, subject to a check,
 * inside a transaction for that group.
 */
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using Gestor.Models.Outros;
using Gestor.Models.Relatorios;
using Gestor.Models.Sistema;
using Gestor.Models.Venda;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Sistema;
using static Gestor.Persist.Constants.Constants;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {
        public void ImprimirItensProducao(Orcamento orcamento, List<OrcamentoItem> listaItens, System.Data.IDbConnection conexao = null)
        {
            // The situation check below uses this list after both calls have received it.
            List<SituacaoOrcamentoEnum> situacoesPermitidas = BloquearSituacoesVendasCanceladasReprovadasEBloqueadas();
            BloquearItensComprasEconomicas(situacoesPermitidas);

            if (!situacoesPermitidas.Contains(orcamento.Situacao))
            {
                throw new Exception("O orçamento deve estar no situação Pendente para gerar a impressão.");
            }

            // At least one item must be selected. The loop below walks only the selected items.
            if (listaItens.Count(x => x.Selecionado) == 0)
            {
                throw new Exception("Nenhum item foi selecionado.");
            }

            // Callers can pass a connection to share it; otherwise the default connection is used
            // for every query, print and update below.
            if (conexao == null)
            {
                conexao = ConexaoPadrao();
            }

            
            List<ImpressaoItem> itens = new List<ImpressaoItem>();
            foreach (OrcamentoItem item in listaItens.Where(x => x.Selecionado))
            {
                // Loads the print profiles linked to the item's product.
                List<ProdutoPerfilImpressao> facas = conexao.GetAll<ProdutoPerfilImpressao>("PRODUTOID=@PRODUTOID", new { PRODUTOID = item.Produto.Id }).ToList();
                // A product with several profiles adds the same quote item once per profile, so it
                // is printed in each of those groups.
                if (facas != null && facas.Any())
                {
                    foreach(var faca in facas)
                        itens.Add(new ImpressaoItem
                        {
                            item = item,
                            FacaId = faca.PerfilImpressaoId
                        });
                }

                else
                {
                    // Items whose product has no profile get a null FacaId and end up in the
                    // null-keyed group, which is never printed.
                    itens.Add(new ImpressaoItem
                        {
                            item = item
                        });
                }
            }

            // Each group holds the entries that share one profile id, plus one group for a null
            // key.
            var agrupados = itens.GroupBy(x => x.FacaId);

            //log impressão 
            Log.Debug("AGRUPADOS: " + agrupados);

            RelatorioController controller = Factory.GetInstance<RelatorioController>();

            foreach(var agrupado in agrupados)
            {
                Log.Debug("AGRUPADO ITEM: " + agrupado.Key);

                if (agrupado.Key != null)
                {
                    Log.Debug("ORCAMENTO: " + orcamento.Id);

                    // The key is known to be non-null here. If this throws, groups handled earlier
                    // have already printed and committed.
                    PerfilImpressao perfilImpressao = conexao.Get<PerfilImpressao>((int)agrupado.Key);
                    if (perfilImpressao == null)
                        throw new Exception("Perfil de impressão não encontrado.");

                    Log.Debug("ITEM: " + perfilImpressao.Descricao + " - " + perfilImpressao.ConfiguracaoRelatorioId);

                    List<ParamRel> parametros = new List<ParamRel>();

                    // The quote id is always passed to the report as pOrcamentoId, whatever the
                    // layout.
                    ParamRel paramAux = new ParamRel();
                    paramAux.ParametroNome = "pOrcamentoId";
                    paramAux.Valor = orcamento.Id;
                    parametros.Add(paramAux);

                    ConfiguracaoRelatorioItem item = new ConfiguracaoRelatorioItem();
                    // Output goes straight to the printer, not to a file or the screen.
                    item.Destino = DestinoImpressaoEnum.Impressora;
                    item.ConfiguracaoRelatorioId = perfilImpressao.ConfiguracaoRelatorioId;
                    item.Descricao = perfilImpressao.Descricao;

                    paramAux = new ParamRel();
                    paramAux.ParametroNome = "FACA_ID";
                    // FACA_ID carries the same value as the group key.
                    paramAux.Valor = perfilImpressao.Id;
                    parametros.Add(paramAux);

                    Log.Debug("MODO IMPRESSAO: " + item.Descricao.Split('-')[0].Trim().Count(x => x == 'x'));
                    
                    // Counts only lowercase 'x' in the text before the first '-'; with no '-' the
                    // whole description is scanned. For example, "Etiqueta - 10x" gives 0, "1x -
                    // Rótulo" gives 1 and "xx - Rótulo" gives 2.
                    switch((int)item.Descricao.Split('-')[0].Trim().Count(x => x == 'x'))
                    {
                        case 0:
                            // With no 'x', a single report receives the ids of every item in the
                            // group.
                            var ids = agrupado.Select(x => x.item.Id).ToArray();
                            paramAux = new ParamRel();
                            paramAux.ParametroNome = "ORCAMENTOITEM_ID";
                            paramAux.Valor = ids;
                            parametros.Add(paramAux);
                            Log.Debug("CONTEM ZERO X");

                            controller.GerarRelatorio(perfilImpressao.RelatorioMultiplo, new GerarRelatorioArgs()
                            {
                                Parametros = parametros, 
                                ConfiguracaoRelatorioItem = item,
                                Conexao = conexao,
                                NomeArquivo = "Itens"
                            });

                            // JaImpresso changes only the in-memory items; the update further down
                            // writes EMPRODUCAO alone.
                            foreach (var impressaoItem in agrupado)
                                impressaoItem.item.JaImpresso = true;

                            break;

                        default:
                            Log.Debug("CONTEM QUALQUER QUANTIDADE DE X");


                            foreach(var impressaoItem in agrupado)
                            {
                                Log.Debug("AGRUPADO UTILIZADO: " + impressaoItem.item.Id);

                                // The parameter list is built per group, so the first item adds
                                // ORCAMENTOITEM_ID and each later item overwrites its value. Each
                                // report therefore gets only the current item's id.
                                var paramAuxForOneId = parametros.FirstOrDefault(x => x.ParametroNome == "ORCAMENTOITEM_ID");

                                if (paramAuxForOneId == null)
                                {
                                    paramAuxForOneId = new ParamRel();
                                    paramAuxForOneId.ParametroNome = "ORCAMENTOITEM_ID";
                                    paramAuxForOneId.Valor = new int[] { impressaoItem.item.Id };
                                    parametros.Add(paramAuxForOneId);
                                }
                                else
                                {
                                    paramAuxForOneId.Valor = new int[] { impressaoItem.item.Id };
                                }

                                // Exactly one 'x' means one copy per unit. For example, a quantity
                                // of 3 runs the loop with x = 1, 2, 3 and prints three reports.
                                // Two or more 'x' print the item once.
                                if (item.Descricao.Split('-')[0].Trim().Count(x => x == 'x') == 1)
                                {
                                    for (int x = 1; x <= impressaoItem.item.Quantidade; x += 1)
                                    {
                                        Log.Debug("ENTROU AQUI" + x);
                                        controller.GerarRelatorio(perfilImpressao.RelatorioMultiplo, new GerarRelatorioArgs()
                                        {
                                            Parametros = parametros,
                                            ConfiguracaoRelatorioItem = item,
                                            Conexao = conexao,
                                            NomeArquivo = "Itens"
                                        });
                                    }
                                }
                                else
                                {
                                    Log.Debug("IMPRESSAO UNICA");
                                    controller.GerarRelatorio(perfilImpressao.RelatorioMultiplo, new GerarRelatorioArgs()
                                    {
                                        Parametros = parametros,
                                        ConfiguracaoRelatorioItem = item,
                                        Conexao = conexao,
                                        NomeArquivo = "Itens"
                                    });
                                }

                                // In this layout, an item is flagged only after its own prints
                                // have completed.
                                impressaoItem.item.JaImpresso = true;
                            }

                            break;
                    }

                    // Each profiled group uses its own transaction. It starts after the group has
                    // printed, so a rollback undoes only the database update and not the printing.
                    var cj = conexao.ConfiguraConexaoTransacao();
                    try
                    {
                        // Only this group's entries are updated here, after its labels were printed.
                        var impressaoItensNaoImpressos = itens.Where(x => x.item.Quantidade >= x.ObterXString().SubstringSafe(1, 4).ToSafeInt32());
                        if((itens.Sum(x => x.TamanhoFacaCint)) >= impressaoItensNaoImpressos.Count())
                        {
                            foreach (var impressaoItem in agrupado)
                            {
                                // Only this group's quote items are updated, even though the count
                                // above spans entries from every group.
                                var itemOrcamento = impressaoItem.item;

                                if (!itemOrcamento.EmProducao)
                                {
                                    itemOrcamento.EmProducao = true;
                                }

                                // The statement takes its parameters from the item's EmProducao
                                // and Id properties. The flag was set just before, so the row is
                                // written as true.
                                conexao.ExecuteSql("UPDATE ORCAMENTOITEM SET EMPRODUCAO = @EMPRODUCAO WHERE ID = @ID", itemOrcamento, cj);
                            }
                        }

                        cj.SafeCommit();
                    }
                    catch (Exception)
                    {
                        // The update is rolled back and the exception is rethrown, which stops any
                        // remaining groups. Groups already committed stay committed.
                        cj.Rollback();
                        throw;
                    }
                }

                else
                {
                    // Items with no print profile are skipped here, so they are neither printed
                    // nor marked as in production.
                    Log.Debug("AGRUPADO KEY NULO");
                }
            }
        }
    }
}
