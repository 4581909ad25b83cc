/*
 * Pulls Mercos data into the local database and then lists the Mercos records that have no local
 * counterpart yet. The method reads the latest stored record of each kind and hands them to a
 * SincronizacaoMercos object that is wired to a configured MercosController. It then saves the
 * returned products, payment forms, payment conditions, orders, clients and sellers in one
 * transaction, upserting by IdMercos. Next it matches every stored Mercos record against local
 * records by IdMercos. Unmatched records are bound to the form's binding sources, and the form's
 * controls and wait message are restored whatever happens.
 */
using NHibernate;
using Gestor.Controllers;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Gestor.Modelos.Mercos;
using Gestor.Modelos.Mercos.Integracao;

namespace Gestor
{
    public partial class frmSincronizacaoMercos : Padrao.JanelaSemDados
    {
        /// <summary>
        /// Runs one full sync cycle. It refills the form's integration lists and binding sources,
        /// so calling it again replaces the previous results. Errors are not thrown to the caller:
        /// every exception ends in the message box at the outer catch.
        /// </summary>
        private async Task sincronizarMercos()
        {
            // The controller gets its base address, token and CNPJ from the app configuration
            // before SincronizacaoMercos uses it.
            var controller = new MercosController();

            controller.baseUri = AppInfo.Configuracao.IpMercos;
            controller.apitToken = AppInfo.Configuracao.TokenMercos;
            controller.apitCNPJ = AppInfo.Configuracao.CNPJMercos;

            // New lists are created on each run, so the linking loops below never add to the
            // results of an earlier run.
            integracoesProdutos = new List<IntegracaoProdutoMercos>();
            integracoesFormasPagamento = new List<IntegracaoFormasPagamentoMercos>();
            integracoesCondicoesPagamento = new List<IntegracaoCondicoesPagamentoMercos>();
            integracoesPedidos = new List<IntegracaoPedidosMercos>();
            integracoesClientes = new List<IntegracaoClientesMercos>();
            integracoesVendedores = new List<IntegracaoVendedoresMercos>();

            // Clearing the data sources first means that if the sync fails, no list keeps showing
            // stale results, because the catch path never rebinds them.
            bindingSourceCondicoesPagamento.DataSource = null;
            bindingSourceFormasPagamento.DataSource = null;
            bindingSourceProdutos.DataSource = null;
            condicoesBindingSource.DataSource = null;
            bindingSourceClientes.DataSource = null;
            bindingSourceVendedores.DataSource = null;

            // These controls stay disabled during the await and are re-enabled only in the finally
            // block, so they cannot start a second sync while one is running.
            clearButton.Enabled = false;
            filtroGroup.Enabled = false;
            syncButton.Enabled = false;

            // The outer try/finally restores the controls and closes the wait message even when
            // the inner catch has already shown an error.
            try
            {
                try
                {
                    // The wait message opened here is closed by Util.FecharAguarde in the finally
                    // block.
                    Util.ExibirAguarde("Sincronizando com o Mercos...");

                    // One session is used for the lookups, the save transaction and the linking
                    // queries that follow.
                    var session = SessionManager.OpenSession();

                    // Each of these six queries takes the single row with the newest
                    // UltimaAlteracao. If a table is empty, SingleOrDefault returns null, and null
                    // is what gets passed on for that kind.
                    var ultimoProduto = session.QueryOver<ProdutoMercos>()
                        .OrderBy(c => c.UltimaAlteracao).Desc
                        .Take(1)
                        .SingleOrDefault();

                    var ultimaFormaPagamento = session.QueryOver<FormaPagamentoMercos>()
                        .OrderBy(c => c.UltimaAlteracao).Desc
                        .Take(1)
                        .SingleOrDefault();

                    var ultimaCondicaoPagamento = session.QueryOver<CondicaoPagamentoMercos>()
                        .OrderBy(c => c.UltimaAlteracao).Desc
                        .Take(1)
                        .SingleOrDefault();

                    var ultimoPedido = session.QueryOver<PedidoMercos>()
                        .OrderBy(c => c.UltimaAlteracao).Desc
                        .Take(1)
                        .SingleOrDefault();

                    var ultimoVendedor = session.QueryOver<VendedorMercos>()
                        .OrderBy(c => c.UltimaAlteracao).Desc
                        .Take(1)
                        .SingleOrDefault();

                    var ultimoCliente = session.QueryOver<ClienteMercos>()
                        .OrderBy(c => c.UltimaAlteracao).Desc
                        .Take(1)
                        .SingleOrDefault();

                    // SincronizacaoMercos needs the controller set before Sincronizar is called.
                    var sincronizacao = new SincronizacaoMercos();
                    sincronizacao.Controller = controller;
                    // The argument order is product, payment form, order, payment condition,
                    // seller, client. This differs from the order of the queries above, so keep it
                    // aligned with the Sincronizar signature when editing.
                    await sincronizacao.Sincronizar(ultimoProduto, ultimaFormaPagamento, ultimoPedido, ultimaCondicaoPagamento, ultimoVendedor, ultimoCliente);

                    // Any of these collections may be null, and each save block below checks for
                    // null before iterating.
                    var produtosMercos = sincronizacao.Produtos;
                    var formasMercos = sincronizacao.FormasPagamento;
                    var clientesMercos = sincronizacao.Clientes;
                    var condicoesMercos = sincronizacao.CondicoesPagamento;
                    var vendedoresMercos = sincronizacao.Vendedores;
                    var pedidosMercos = sincronizacao.Pedidos;

                    /// Sincronização de dados
                    var transacao = session.BeginTransaction();
                    // Every kind is saved inside one transaction. Any exception, including the
                    // duplicate checks, rolls back the whole batch, so nothing from this run is
                    // persisted unless all six kinds succeed.
                    try
                    {
                        // Each kind follows the same upsert rule. Look up rows with the incoming
                        // IdMercos, fail on more than one, reuse the existing Id when there is
                        // one, otherwise insert.
                        if (produtosMercos != null)
                        {
                            foreach (var produto in produtosMercos)
                            {
                                // The name is cut to 100 characters before saving. For example, a
                                // 130-character name keeps only its first 100. Null and empty
                                // names are left as they are.
                                if (!string.IsNullOrEmpty(produto.Nome))
                                {
                                    if (produto.Nome.Length > 100)
                                    {
                                        produto.Nome = produto.Nome.Substring(0, 100);
                                    }
                                }

                                // List() is used rather than SingleOrDefault so that duplicates
                                // can be counted and reported instead of being silently picked.
                                var registro = session.QueryOver<ProdutoMercos>()
                                    .Where(c => c.IdMercos == produto.IdMercos)
                                    .List();

                                // Two stored rows with the same IdMercos stop the whole sync. The
                                // message lists them all.
                                if (registro.Count() > 1)
                                {
                                    // The text is built with a leading separator. For rows A and B
                                    // it becomes ", A" and then ", A, B".
                                    var duplicados = "";
                                    foreach (var item in registro)
                                    {
                                        duplicados = string.Concat(duplicados, ", ", item.ToString());
                                    }
                                    throw new Exception(string.Format("Mercos - Registro {0} duplicado: {1}", produto.IdMercos, duplicados));
                                }

                                // At this point there are zero or one rows. Null means the
                                // incoming record is new.
                                var produtoMercos = registro.Count() > 0 ? registro.FirstOrDefault() : null;
                                if (produtoMercos != null)
                                {
                                    // Evicting the loaded row removes it from the session. Without
                                    // this, attaching the incoming object with the same Id would
                                    // give NHibernate two instances of one identifier in the same
                                    // session, and it would reject that.
                                    session.Evict(produtoMercos);

                                    produto.Id = produtoMercos.Id;
                                    // The incoming object takes over the stored row's Id, so
                                    // SaveOrUpdate updates that row instead of inserting a new
                                    // one.
                                    session.SaveOrUpdate(produto);
                                }
                                else
                                {
                                    // No stored row has this IdMercos, so the record is inserted
                                    // as new.
                                    session.Save(produto);
                                }
                            }
                        }

                        // Payment forms use the same upsert and duplicate rule as products,
                        // without any truncation.
                        if (formasMercos != null)
                        {
                            foreach (var forma in formasMercos)
                            {
                                var registro = session.QueryOver<FormaPagamentoMercos>()
                                    .Where(c => c.IdMercos == forma.IdMercos)
                                    .List();

                                if (registro.Count() > 1)
                                {
                                    var duplicados = "";
                                    foreach (var item in registro)
                                    {
                                        duplicados = string.Concat(duplicados, ", ", item.ToString());
                                    }
                                    throw new Exception(string.Format("Mercos - Registro {0} duplicado: {1}", forma.IdMercos, duplicados));
                                }

                                var formaPagamentoMercos = registro.Count() > 0 ? registro.FirstOrDefault() : null;
                                if (formaPagamentoMercos != null)
                                {
                                    session.Evict(formaPagamentoMercos);

                                    forma.Id = formaPagamentoMercos.Id;
                                    session.SaveOrUpdate(forma);
                                }
                                else
                                {
                                    session.Save(forma);
                                }
                            }
                        }

                        // Payment conditions use the same upsert and duplicate rule, without any
                        // truncation.
                        if (condicoesMercos != null)
                        {
                            foreach (var condicao in condicoesMercos)
                            {
                                var registro = session.QueryOver<CondicaoPagamentoMercos>()
                                    .Where(c => c.IdMercos == condicao.IdMercos)
                                    .List();

                                if (registro.Count() > 1)
                                {
                                    var duplicados = "";
                                    foreach (var item in registro)
                                    {
                                        duplicados = string.Concat(duplicados, ", ", item.ToString());
                                    }
                                    throw new Exception(string.Format("Mercos - Registro {0} duplicado: {1}", condicao.IdMercos, duplicados));
                                }

                                var condicaoPagamentoMercos = registro.Count() > 0 ? registro.FirstOrDefault() : null;
                                if (condicaoPagamentoMercos != null)
                                {
                                    session.Evict(condicaoPagamentoMercos);

                                    condicao.Id = condicaoPagamentoMercos.Id;
                                    session.SaveOrUpdate(condicao);
                                }
                                else
                                {
                                    session.Save(condicao);
                                }
                            }
                        }

                        // Orders are upserted like the other kinds, but their items are replaced
                        // rather than merged.
                        if (pedidosMercos != null)
                        {
                            foreach (var pedido in pedidosMercos)
                            {
                                // Observacao is cut to 255 characters. For example, a
                                // 300-character note keeps only its first 255.
                                if (!string.IsNullOrEmpty(pedido.Observacao))
                                {
                                    if (pedido.Observacao.Length > 255)
                                    {
                                        pedido.Observacao = pedido.Observacao.Substring(0, 255);
                                    }
                                }

                                var registro = session.QueryOver<PedidoMercos>()
                                    .Where(c => c.IdMercos == pedido.IdMercos)
                                    .List();

                                if (registro.Count() > 1)
                                {
                                    var duplicados = "";
                                    foreach (var item in registro)
                                    {
                                        duplicados = string.Concat(duplicados, ", ", item.ToString());
                                    }
                                    throw new Exception(string.Format("Mercos - Registro {0} duplicado: {1}", pedido.IdMercos, duplicados));
                                }

                                var pedidoMercos = registro.Count() > 0 ? registro.FirstOrDefault() : null;
                                // For an existing order, every stored item is deleted first, and
                                // then all incoming items are saved. After the commit, the order
                                // holds exactly the item set sent in this batch.
                                if (pedidoMercos != null)
                                {
                                    // The items are deleted while the stored order is still
                                    // attached, before the Evict below.
                                    foreach (var item in pedidoMercos.Itens)
                                    {
                                        session.Delete(item);
                                    }
                                    session.Evict(pedidoMercos);

                                    // The Id must be copied before the items are saved, because
                                    // each item is pointed at this incoming order object.
                                    pedido.Id = pedidoMercos.Id;
                                    // Each item's Pedido reference is set to the incoming order so
                                    // the saved items belong to it rather than to the evicted
                                    // copy.
                                    foreach (var item in pedido.Itens)
                                    {
                                        item.Pedido = pedido;
                                        session.Save(item);
                                    }
                                    session.SaveOrUpdate(pedido);
                                }
                                else
                                {
                                    // For a new order, the items are linked and saved the same
                                    // way, and then the order itself is inserted.
                                    foreach (var item in pedido.Itens)
                                    {
                                        item.Pedido = pedido;
                                        session.Save(item);
                                    }
                                    session.Save(pedido);
                                }
                            }
                        }

                        // Clients use the same upsert rule. RazaoSocial is cut to 100 characters
                        // first, so a 120-character name keeps its first 100.
                        if (clientesMercos != null)
                        {
                            foreach (var cliente in clientesMercos)
                            {
                                if (!string.IsNullOrEmpty(cliente.RazaoSocial))
                                {
                                    if (cliente.RazaoSocial.Length > 100)
                                    {
                                        cliente.RazaoSocial = cliente.RazaoSocial.Substring(0, 100);
                                    }
                                }

                                var registro = session.QueryOver<ClienteMercos>()
                                    .Where(c => c.IdMercos == cliente.IdMercos)
                                    .List();

                                if (registro.Count() > 1)
                                {
                                    var duplicados = "";
                                    foreach (var item in registro)
                                    {
                                        duplicados = string.Concat(duplicados, ", ", item.ToString());
                                    }
                                    throw new Exception(string.Format("Mercos - Registro {0} duplicado: {1}", cliente.IdMercos, duplicados));
                                }

                                var clienteMercos = registro.Count() > 0 ? registro.FirstOrDefault() : null;
                                if (clienteMercos != null)
                                {
                                    session.Evict(clienteMercos);

                                    cliente.Id = clienteMercos.Id;
                                    session.SaveOrUpdate(cliente);
                                }
                                else
                                {
                                    session.Save(cliente);
                                }
                            }
                        }

                        // Sellers use the same upsert and duplicate rule, without any truncation.
                        if (vendedoresMercos != null)
                        {
                            foreach (var vendedor in vendedoresMercos)
                            {
                                var registro = session.QueryOver<VendedorMercos>()
                                    .Where(c => c.IdMercos == vendedor.IdMercos)
                                    .List();

                                if (registro.Count() > 1)
                                {
                                    var duplicados = "";
                                    foreach (var item in registro)
                                    {
                                        duplicados = string.Concat(duplicados, ", ", item.ToString());
                                    }
                                    throw new Exception(string.Format("Mercos - Registro {0} duplicado: {1}", vendedor.IdMercos, duplicados));
                                }

                                var vendedorMercos = registro.Count() > 0 ? registro.FirstOrDefault() : null;
                                if (vendedorMercos != null)
                                {
                                    session.Evict(vendedorMercos);

                                    vendedor.Id = vendedorMercos.Id;
                                    session.SaveOrUpdate(vendedor);
                                }
                                else
                                {
                                    session.Save(vendedor);
                                }
                            }
                        }

                        // Reached only if all six kinds saved without an exception.
                        transacao.Commit();
                    }
                    catch (Exception err)
                    {
                        // The WasRolledBack check keeps this from rolling back a transaction that
                        // has already been rolled back.
                        if (!transacao.WasRolledBack)
                        {
                            transacao.Rollback();
                        }
                        // The cause is wrapped with a save-specific prefix, and the outer catch
                        // shows it to the user.
                        throw new Exception("Mercos - Erro gravando dados. \n " + err.Message);
                    }

                    // This linking phase reads back every stored Mercos record, not just the ones
                    // received in this run. The pending lists therefore cover all history that is
                    // still unlinked.
                    try
                    {
                        // These local lists supply the IdMercos values that each kind of Mercos
                        // record is matched against below.
                        var produtos = LoadProdutos();
                        var planos = LoadPlanosPagamento();
                        var titulos = LoadTitulos();
                        var orcamentos = LoadOrcamentos();
                        // Both clients and sellers are matched against this same list of
                        // Correntista rows.
                        var correntistas = session.QueryOver<Correntista>().List();
                        LoadCorrentistasCliente();
                        LoadFuncionariosCorrentistas();

                        // These are queried after the commit, so the records saved above are
                        // included.
                        var produtosSalvos = session.QueryOver<ProdutoMercos>().List();
                        var formasSalvas = session.QueryOver<FormaPagamentoMercos>().List();
                        var condicoesSalvas = session.QueryOver<CondicaoPagamentoMercos>().List();
                        var pedidosSalvos = session.QueryOver<PedidoMercos>().List();
                        var vendedoresSalvos = session.QueryOver<VendedorMercos>().List();
                        var clientesSalvos = session.QueryOver<ClienteMercos>().List();

                        // Produtos integrações
                        foreach (var produtoMercos in produtosSalvos)
                        {
                            // Matching is by IdMercos equality. When there is no match, ProdutoId
                            // becomes null and the product counts as pending.
                            var encontrados = produtos.Where(p => p.IdMercos == produtoMercos.IdMercos).ToList();
                            // A Mercos record linked to two or more local records is treated as an
                            // error and stops the linking phase.
                            if (encontrados.Count > 1)
                            {
                                throw new Exception("Mercos - Produto vinculado a mais de um cadastro: " + produtoMercos.ToString());
                            }

                            // There is one integration entry per stored record. The Id is null
                            // when there is no local match.
                            integracoesProdutos.Add(new IntegracaoProdutoMercos
                            {
                                ProdutoMercos = produtoMercos,
                                ProdutoId = encontrados.FirstOrDefault()?.Id
                            });
                        }

                        // Payment forms are matched against the titles list by IdMercos.
                        foreach (var formaMercos in formasSalvas)
                        {
                            var encontrados = titulos.Where(t => t.IdMercos == formaMercos.IdMercos).ToList();
                            if (encontrados.Count > 1)
                            {
                                throw new Exception("Mercos - Forma de pagamento vinculada a mais de um cadastro: " + formaMercos.ToString());
                            }

                            integracoesFormasPagamento.Add(new IntegracaoFormasPagamentoMercos
                            {
                                FormaPagamentoMercos = formaMercos,
                                FormaPagamentoId = encontrados.FirstOrDefault()?.Id
                            });
                        }

                        // Payment conditions are matched against the payment plans by IdMercos.
                        foreach (var condicaoMercos in condicoesSalvas)
                        {
                            var encontrados = planos.Where(p => p.IdMercos == condicaoMercos.IdMercos).ToList();
                            if (encontrados.Count > 1)
                            {
                                throw new Exception("Mercos - Condição de pagamento vinculada a mais de um cadastro: " + condicaoMercos.ToString());
                            }

                            integracoesCondicoesPagamento.Add(new IntegracaoCondicoesPagamentoMercos
                            {
                                CondicaoPagamentoMercos = condicaoMercos,
                                PlanoPagamentoId = encontrados.FirstOrDefault()?.Id
                            });
                        }

                        // Orders are matched against orcamentos, and the whole matched object is
                        // kept rather than only its Id.
                        foreach (var pedidoMercos in pedidosSalvos)
                        {
                            var encontrados = orcamentos.Where(o => o.IdMercos == pedidoMercos.IdMercos).ToList();
                            if (encontrados.Count > 1)
                            {
                                throw new Exception("Mercos - Pedido vinculado a mais de um orçamento: " + pedidoMercos.ToString());
                            }

                            // The numeric status becomes a label: "0" becomes Cancelado, "1"
                            // becomes Orçamento and "2" becomes Pedido. Any other value, and null
                            // or empty, is left unchanged. The cancelled filter further down
                            // depends on this label.
                            if (!string.IsNullOrEmpty(pedidoMercos.Status))
                            {
                                if (pedidoMercos.Status == "0")
                                {
                                    pedidoMercos.Status = "Cancelado";
                                }
                                else if (pedidoMercos.Status == "1")
                                {
                                    pedidoMercos.Status = "Orçamento";
                                }
                                else if (pedidoMercos.Status == "2")
                                {
                                    pedidoMercos.Status = "Pedido";
                                }
                            }

                            // Orcamento is null when no local orcamento has this IdMercos.
                            integracoesPedidos.Add(new IntegracaoPedidosMercos
                            {
                                PedidoMercos = pedidoMercos,
                                Orcamento = encontrados.FirstOrDefault()
                            });
                        }

                        foreach (var clienteMercos in clientesSalvos)
                        {
                            // Clients are matched against the Correntista rows by IdMercos.
                            var encontrados = correntistas.Where(c => c.IdMercos == clienteMercos.IdMercos).ToList();
                            if (encontrados.Count > 1)
                            {
                                throw new Exception("Mercos - Cliente vinculado a mais de um cadastro: " + clienteMercos.ToString());
                            }

                            integracoesClientes.Add(new IntegracaoClientesMercos
                            {
                                ClienteMercos = clienteMercos,
                                CorrentistaId = encontrados.FirstOrDefault()?.Id
                            });
                        }

                        // Sellers are matched by IdMercos against the same Correntista rows as
                        // clients.
                        foreach (var vendedorMercos in vendedoresSalvos)
                        {
                            var encontrados = correntistas.Where(c => c.IdMercos == vendedorMercos.IdMercos).ToList();
                            if (encontrados.Count > 1)
                            {
                                throw new Exception("Mercos - Vendedor vinculado a mais de um cadastro: " + vendedorMercos.ToString());
                            }

                            integracoesVendedores.Add(new IntegracaoVendedoresMercos
                            {
                                VendedorMercos = vendedorMercos,
                                CorrentistaId = encontrados.FirstOrDefault()?.Id
                            });
                        }
                    }
                    catch (Exception err)
                    {
                        // Linking errors get their own prefix so they can be told apart from save
                        // errors in the message box.
                        throw new Exception("Mercos - Erro vinculando dados. \n " + err.Message);
                    }

                    // Only unlinked entries are shown. Entries with a local Id, or with an
                    // Orcamento for orders, are dropped from the display.
                    var condicoes = integracoesCondicoesPagamento.Where(c => c.PlanoPagamentoId == null).ToList();
                    var formas = integracoesFormasPagamento.Where(c => c.FormaPagamentoId == null).ToList();
                    var produtosPendentes = integracoesProdutos.Where(c => c.ProdutoId == null).ToList();
                    var pedidos = integracoesPedidos.Where(c => c.Orcamento == null).ToList();
                    var clientes = integracoesClientes.Where(c => c.CorrentistaId == null).ToList();
                    var vendedores = integracoesVendedores.Where(c => c.CorrentistaId == null).ToList();

                    // When the box is unchecked, orders already labelled Cancelado are taken out
                    // of the pending list. ToList takes a copy first, so removing items does not
                    // change the sequence being iterated.
                    if (!marcarTodasCheck.Checked)
                    {
                        foreach (var pedido in pedidos.Where(c => c.PedidoMercos.Status == "Cancelado").ToList())
                        {
                            pedidos.Remove(pedido);
                        }
                    }

                    // An empty list is bound as null rather than as an empty collection.
                    bindingSourceCondicoesPagamento.DataSource = condicoes.Any() ? condicoes : null;
                    bindingSourceFormasPagamento.DataSource = formas.Any() ? formas : null;
                    bindingSourceProdutos.DataSource = produtosPendentes.Any() ? produtosPendentes : null;
                    // This binding source receives the pending orders.
                    condicoesBindingSource.DataSource = pedidos.Any() ? pedidos : null;
                    bindingSourceClientes.DataSource = clientes.Any() ? clientes : null;
                    bindingSourceVendedores.DataSource = vendedores.Any() ? vendedores : null;
                }
                catch (Exception err)
                {
                    // Every exception from the save or linking phases ends up here as a message
                    // box. The binding sources stay null because they were cleared at the start.
                    MessageBox.Show(err.Message, "Sincronização Mercos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // This runs on success and on failure alike, undoing the disabling done before the
                // try block.
                filtroGroup.Enabled = true;
                clearButton.Enabled = true;
                syncButton.Enabled = true;
                Util.FecharAguarde();
            }
        }
    }
}
