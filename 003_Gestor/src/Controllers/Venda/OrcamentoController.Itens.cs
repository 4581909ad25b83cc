/*
 * Holds the budget controller's item operations: inserting and cancelling items, and loading
 * items, payments, fiscal documents, returns, units and products. InserirItem checks the product
 * and price, may ask for an authorization, computes IPI, total and commission, and then writes the
 * budget header if needed, the item, its taxation and the recalculated payments in one
 * transaction. CancelarItem follows the same pattern and also recalculates payments. The loading
 * methods each open their own connection through Db.NewConnection, and the Carregar methods
 * replace the budget's in-memory lists with what the database holds.
 */
using Bunifu_UI_v1._5._3;
using Dapper;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Financeiro;
using Gestor.Enums;
using Gestor.Models;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Models.Venda;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {

        #region "CRUD - Itens"
        /// <summary>
        ///     Atualiza apenas a sequencia do item no orçamento
        /// </summary>
        /// <param name="item"></param>
        /// <param name="conexao">Conexão a ser utilizada</param>

        public void AtualizarSequenciaItem(OrcamentoItem item, IDbConnection conexao, IDbTransaction transacao = null)
        {
            // The item is the parameter object, so Dapper takes @sequencia, @idOrcamento and @id
            // from its properties; matching on both ids limits the change to a row of that budget.
            var sql = "Update orcamentoitem set sequencia = @sequencia where idOrcamento = @idOrcamento and id = @id";
            var ok = conexao.Execute(sql, item, transacao);
        }

        /// <summary>
        ///     Inclui um item no orçamento
        /// </summary>
        /// <param name="orcamento"></param>
        /// <param name="item"></param>
        /// <param name="transacao">Se já tiver uma transacao definida</param>
        /// <param name="conexao">Se ainda não tiver uma conexao criada</param> 

        public void InserirItem(Orcamento orcamento, OrcamentoItem item,
            IDbTransaction transacao = null, IDbConnection conexao = null)
        {
            // Without a connection a new one is opened; the transaction below is then always begun
            // on that connection.
            if (conexao == null)
            {
                conexao = Db.NewConnection();
            }

            // Both checks run before any write, so a missing product or a price of zero or less
            // leaves the database untouched.
            var produto = conexao.Get<Produto>(item.idProduto);
            if (produto == null)
            {
                throw new Exception("Produto informado no item do orçamento não foi encontrado no sistema!");
            }

            if (item.preco <= 0)
            {
                throw new Exception("O preço não pode ser Zero!");
            }

            // Sums cBenMod over items already in the in-memory list for the same product and
            // multiplies by the new item's MIpiAliq; with no such items the sum is 0, so the value
            // is 0.
            var totalComprado = orcamento.ListaItens.Where(f => f.idProduto == item.idProduto).Sum(f => f.cBenMod) * item.MIpiAliq;
            // The prompt is only reached when level control is on, the product does not use
            // utilizarMaoDeObraAVista and percentualIncidenciaMaoDeObra plus totalComprado is
            // above zero; a refusal throws before anything is written.
            if (App.Acesso.ControlaNivel)
            {
                if (!produto.utilizarMaoDeObraAVista)
                {
                    if ((produto.percentualIncidenciaMaoDeObra + totalComprado) > decimal.Zero)
                    {
                        var msg = $"O produto {item.idProduto} está marcado " +
                            $"para utilizar incidencia do valor de mão de obra!";

                        var atz = this.InformarAutorizacao("Incluir Produto no Orçamento", null, TipoPermissaoEnum.Comercial, string.Empty,
                                "Orcamento", orcamento.id, msg, false);
                        if (!atz.autorizado)
                            throw new Exception("Inclusão deste produto bloqueado!");
                    }
                }
            }

            // IPI per unit is rounded to cents before the total uses it: valorUnitario 50 with
            // MIpiAliq 10 gives 5.00, and quantidade 3 then gives total (50 + 5) * 3 = 165.00.
            item.IpiIpi = Math.Round((item.valorUnitario * item.MIpiAliq / 100), 2);
            item.total = Math.Round(((item.valorUnitario + item.IpiIpi) * item.quantidade), 2);

            // Commission is set only for Venda and ContratoVenda budgets whose product does not
            // have somarIpiValorTotal; otherwise the item keeps its incoming commission fields.
            if ((int)orcamento.tipo == (int)TipoOrcamentoEnum.Venda || (int)orcamento.tipo == (int)TipoOrcamentoEnum.ContratoVenda)
            {
                if (!produto.somarIpiValorTotal)
                {
                    item.percentualComissao = App.Acesso.percentualComissao;
                    item.valorComissao = CalcularComissao(item.total, item.percentualComissao);
                }
            }

            // transacionar records whether this method owns the transaction; only then does it
            // commit or roll back, leaving a caller's transaction for the caller to finish.
            var transacionar = false;
            if (transacao == null)
            {
                transacao = conexao.BeginTransaction();
                transacionar = true;
            }
            try
            {

                // An unsaved budget (id 0) is inserted first so that idOrcamento on the item can
                // be read from orcamento.id afterwards.
                if (orcamento.id == 0)
                {
                    conexao.Insert(orcamento, false, transacao, true);
                }
                item.idOrcamento = orcamento.id;
                conexao.Insert(item, false, transacao, true);
                // Taxation and payments are recalculated inside the same transaction, so a failure
                // in either undoes the item insert when this method owns the transaction.
                AtualizarTributacao(this, item, conexao, transacao);
                AtualizarPagamentos(this, orcamento, transacao, conexao);
                if (transacionar)
                    transacao.Commit();

                // The in-memory list changes only after the writes succeed; with a caller's
                // transaction this happens before the caller commits.
                orcamento.CriarListaItens();
                orcamento.ListaItens.Add(item);
            }
            catch (Exception ex)
            {
                if (transacionar)
                    transacao.Rollback();
                throw ex;
            }
        }

        /// <summary>
        ///     Itens do orcamento são canceladors, nunca excluídos
        /// </summary>
        /// <param name="orcamento"></param> 
        public void CancelarItem(Orcamento orcamento, OrcamentoItem item)
        {
            // Items are never deleted: the cancellation runs as the named command through db.Get
            // with the item as parameters, then the in-memory flag is set and payments are
            // recalculated, all in one transaction.
            var db = Db.NewConnection();
            var tra = db.BeginTransaction();
            try
            {
                db.Get("cancelar orcamento item", item, tra);
                item.setCancelado(true);

                AtualizarPagamentos(this, orcamento, tra);

                tra.Commit();
            }
            catch (Exception e)
            {
                tra.Rollback();
                throw e;
            }
        }

        public IEnumerable<Unidade> ListaUnidades(int idProduto, int? idUnidade)
        {
            // Joins the product's profile rows of tipo 10 to the unit whose id is in cod, and maps
            // the columns of both tables onto Unidade.
            const string sql = "Select " +
                                   "pf.*, " +
                                   "u.* " +
                               "from produtoperfilimposto pf " +
                               "inner join unidade u on u.id = pf.cod " +
                               "where pf.tipo = 10 " +
                                   "and u.id = @idUnidade " +
                                   "and pf.idproduto = @idProduto";
            // With a null idUnidade the equality u.id = NULL is never true in SQL, so the result
            // is empty.
            return Db.NewConnection().Query<Unidade>(sql, new {idProduto, idUnidade});
        }
        #endregion

        public void CarregarListaItens(Orcamento orcamento)
        {
            // Budgets with an id of 0 or less have no stored rows, so their lists are left as they
            // are.
            if (orcamento.id <= 0)
                return;

            orcamento.ListaItens.Clear();
            orcamento.ListaItens.AddRange(ListaItens(orcamento.id));
            // popular a lista de descricao de impressao
            foreach (var item in orcamento.ListaItens)
            {
                // Runs one query per item on a new connection to fill the print descriptions; the
                // items are freshly read, so their description lists start from what the model
                // gives them.
                var lDescricoes = Db.NewConnection().GetAll<ProdutoPerfilImpressao>(ProdutoPerfilImpressao.MetodoSelecionarPorIdProduto, new { idproduto = item.idProduto }).ToList();
                foreach (var descricao in lDescricoes)
                    item.DescricoesImpressao.Add(descricao.descricao);
            }
        }

        public void CarregarListaPagamentos(Orcamento orcamento)
        {
            if (orcamento.id <= 0)
                return;

            orcamento.ListaPagamentos.Clear();
            orcamento.ListaPagamentos.AddRange(ListaPagamentos(orcamento.id));
        }

        public IEnumerable<OrcamentoItem> ListaItens(int idOrcamento, string filtroAdicional = "")
        {
            // The selected columns come from Reflection.GetFieldsNameTable for OrcamentoItem
            // rather than from *.
            var camposItem = Reflection.GetFieldsNameTable(typeof(OrcamentoItem), null, "");
            var sql = "Select " + camposItem + " from OrcamentoItem where idOrcamento = @idOrcamento";

            if (!string.IsNullOrEmpty(filtroAdicional))
            {
                // filtroAdicional is appended as raw SQL after "and", so the caller must pass a
                // complete condition and its values inline, since only @idOrcamento is bound.
                sql = sql + Environment.NewLine + "and " + filtroAdicional;
            }
            return Db.NewConnection().Query<OrcamentoItem>(sql, new { idOrcamento });
        }

        /// <summary>
        ///     Lista os documentos fiscais vinculados a um orçamento
        /// </summary>
        /// <param name="idOrcamento"></param>
        /// <returns></returns>
        public IEnumerable<OrcamentoDocFiscal> ListaDocFiscal(int idOrcamento)
        {
            const string sql = "Select * from orcamentodocfiscal where idorcamento = @idOrcamento";
            return Db.NewConnection().Query<OrcamentoDocFiscal>(sql, new { idOrcamento });
        }

        public IEnumerable<OrcamentoDevolucao> ListaDevolucoes(int idOrcamento, bool carregarItens = false)
        {
            // Items are loaded only when carregarItens is true; otherwise each return comes back
            // with its Itens as the model creates them.
            var lDevolucoes = GetAll<OrcamentoDevolucao>("idOrcamento = @orcamento", new { orcamento = idOrcamento });
            if (carregarItens)
            {
                if (lDevolucoes != null)
                {
                    if (lDevolucoes.Count() > 0)
                    {
                        var sqlItens = "Select * from orcamentodevolucaoitem where iddevolucao = @devolucao";
                        foreach (var devolucao in lDevolucoes)
                        {
                            // Each devolucao object is the parameter object, so @devolucao is read
                            // from its property of that name; Itens is cleared before adding so it
                            // holds only the stored rows.
                            var lItens = Db.NewConnection().Query<OrcamentoDevolucaoItem>(sqlItens, devolucao);
                            devolucao.Itens.Clear();
                            devolucao.Itens.AddRange(lItens);
                        }
                    }
                }
            }
            return lDevolucoes;
        }

        public IEnumerable<OrcamentoPagamento> ListaPagamentos(int idOrcamento)
        {
            var camposPagamentos = Reflection.GetFieldsNameTable(typeof(OrcamentoPagamento), null, "");
            var sql = "Select " + camposPagamentos + " from OrcamentoPagamentos where idOrcamento = @idOrcamento";
            return Db.NewConnection().Query<OrcamentoPagamento>(sql, new { idOrcamento });
        }

        /// <summary>
        ///     Procura Produtos pelo código ou nome no banco de dados
        /// </summary>
        /// <param name="filtro">Código ou nome do Produto</param>
        /// <returns></returns>
        public IEnumerable<Produto> LocalizarProdutos(string filtro, bool usarNovaConexao = false)
        {
            IDbConnection conexao = null;
            if (usarNovaConexao)
            {
                conexao = Db.NewConnection(Db.ConnectionString);
            }
            else
            {
                conexao = Db.NewConnection();
            }
            var camposProdutos = Reflection.GetFieldsNameTable(typeof(Produto), null, "");
            // par1 is the filter without wildcards, so it matches idProduto exactly, while par2
            // wraps it in % to match any part of nomeProduto.
            var sql = "Select " + camposProdutos + " from Produto where (idProduto LIKE @par1 or nomeProduto LIKE @par2)";

            // The situacao = 0 condition is added only when a filter is given; an empty filter
            // lists products in any situation.
            if (!string.IsNullOrEmpty(filtro))
            {
                sql += " and situacao = 0";
            }
            sql += " order by nomeProduto ASC";
            var r = conexao.Query<Produto>(sql, new
            {
                par1 = filtro,
                par2 = $@"%{filtro}%"
            });
            // Only the connection opened with the explicit connection string is closed here, after
            // the query has run.
            if (usarNovaConexao)
            {
                conexao.Close();
                conexao.Dispose();
            }
            return r;
        }
    }
}
