/*
 * Converts Mercos order records into local quotes inside a caller-supplied NHibernate session.
 * Each order not yet linked to an existing quote is saved, then turned into a quote with header
 * totals. Its payment plan, products, client and seller are looked up by their Mercos IDs, items
 * are attached, totals are recalculated and the quote is saved again. A payment plan or product
 * lookup that finds zero or several matches throws an exception, which ends the loop for all
 * remaining orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using NHibernate.Linq;

namespace Gestor
{
    public partial class frmSincronizacaoMercos : Gestor.Padrao.JanelaSemDados
    {
        private void SincronizarPedidos(List<Gestor.Modelos.Mercos.IntegracaoPedidosMercos> pedidos_importar,
            NHibernate.ISession sessao,
            NHibernate.ITransaction transacao)
        {
            foreach (var pedido_a_importar in pedidos_importar)
            {
                // Only entries whose OrcamentoExiste is null are processed; any other entry is
                // left unchanged.
                if (pedido_a_importar.OrcamentoExiste == null)
                {
                    var pedido = pedido_a_importar.Pedido;

                    Sessao.Salvar(sessao, pedido);

                    // ConsumidorFinal is true when the order has no creator, and a missing
                    // emission date falls back to 1 January 1900. Freight is divided by 100, so
                    // 1500 becomes 15. A null freight makes the division null, which the ?? turns
                    // into 0.
                    var orcamento = new Gestor.Modelos.Orcamento()
                    {
                        ConsumidorFinal = pedido.CriadorId == null,
                        DataEmissao = pedido.DataEmissaoTratada ?? new DateTime(1900, 1, 1),
                        TotalBruto = Convert.ToDouble(pedido.Total ?? 0),
                        ValorFrete = Convert.ToDouble(pedido.ValorFrete / 100 ?? 0),
                        ValorDesconto = Convert.ToDouble(pedido.Desconto ?? 0),
                    };

                    // A null or zero condition ID leaves the quote without a payment plan.
                    if (pedido.CondicaoPagamentoId != null && pedido.CondicaoPagamentoId.Value != 0)
                    {
                        var plano_pagamento = sessao
                            .QueryOver<Modelos.PlanoPagamento>()
                            .Where(p => p.IdMercos == pedido.CondicaoPagamentoId)
                            .List();

                        // Exactly one plan must share the Mercos ID; zero or several matches abort
                        // the import.
                        if (plano_pagamento.Count == 0)
                        {
                            throw new Exception($"Plano de pagamento do Pedido inválido -> ID:{pedido.CondicaoPagamentoId} Descrição: {pedido.CondicaoPagamento}");
                        }
                        else if (plano_pagamento.Count > 1)
                        {
                            throw new Exception($"Existem mais de um plano de pagamento com o mesmo Id para esse pedido. -> ID:{pedido.CondicaoPagamentoId} Descrição: {pedido.CondicaoPagamento}");
                        }

                        orcamento.PlanoPagamento = plano_pagamento.FirstOrDefault();
                    }

                    // The quote is saved before ResgatarUltimoNumero runs and before any item
                    // references it. It is saved again at the end, once items and totals are set.
                    sessao.Save(orcamento);

                    orcamento.ResgatarUltimoNumero();

                    if (pedido.Itens != null)
                    {
                        foreach (var item in pedido.Itens)
                        {
                            // Items flagged as deleted are skipped, so they add nothing to the
                            // quote.
                            if (item.Deletado == false)
                            {
                                var orcamentoItem = new Gestor.Modelos.OrcamentoItem()
                                {
                                    Cancelado = false,
                                    Quantidade = Convert.ToDouble(item.Quantidade),
                                    ValorUnitario = Convert.ToDouble(item.ValorBase),
                                    TotalBruto = Convert.ToDouble(item.ValorTotal),
                                };

                                // The product is matched by its Mercos ID and exactly one match is
                                // required; otherwise an exception stops the whole import.
                                var produto = sessao.QueryOver<Modelos.Produto>()
                                    .Where(p => p.IdMercos == item.ProdutoId)
                                    .List();

                                if (produto.Count == 0)
                                {
                                    throw new Exception($"Produto de um Pedido não foi encontrado -> IdMercos:{item.ProdutoId} CodigoInterno: {item.ProdutoCodigo}");
                                }
                                else if (produto.Count > 1)
                                {
                                    throw new Exception("Existem mais de um produto com o mesmo Id.");
                                }
                                else if (produto.Count == 1)
                                {
                                    orcamentoItem.Produto = produto.FirstOrDefault();
                                    // The item's measure is copied from the product's weight.
                                    orcamentoItem.Medida = Convert.ToDecimal(orcamentoItem.Produto.Peso);
                                    orcamentoItem.Orcamento = orcamento;

                                    sessao.Save(orcamentoItem);

                                    orcamento.OrcamentoItens.Add(orcamentoItem);
                                }
                            }
                        }
                    }

                    // The client lookup is lenient: the first match is used, and no match leaves
                    // Correntista and Representante unset.
                    var correntista = sessao.QueryOver<Modelos.Correntista>()
                        .Where(c => c.IdMercosCliente == pedido.ClienteId)
                        .List();

                    var correntista_entrada = correntista.FirstOrDefault();

                    if (correntista_entrada != null)
                    {
                        orcamento.Correntista = correntista_entrada;
                        orcamento.Representante = Gestor.Classes.Methods.RepresentanteCorrentista(correntista_entrada);
                    }

                    // This seller lookup runs after the client lookup. When it finds a match, it
                    // overwrites the representative derived from the client.
                    var correntistaRep = sessao.QueryOver<Modelos.Correntista>()
                        .Where(c => c.IdMercosVendedor == pedido.CriadorId)
                        .List();

                    var correntistaRep_entrada = correntistaRep.FirstOrDefault();

                    if (correntistaRep_entrada != null)
                    {
                        orcamento.Representante = correntistaRep_entrada;
                        orcamento.CorrentistaRepresentante = Classes.Methods.RepresentanteCorrentista(correntistaRep_entrada);
                    }

                    // Totals are recalculated only after every item has been added to
                    // OrcamentoItens.
                    orcamento.CalcularTotalBruto();

                    object x = sessao.Save(orcamento);

                    // Linking the quote and setting Sincronizado records that this order has been
                    // handled.
                    pedido_a_importar.Orcamento = orcamento;
                    pedido_a_importar.Sincronizado = true;
                }
            }
        }
    }
}
