/*
 * Manages a stock movement document and its items: it loads items from mov_estoque_item, adds
 * items (saving a new header first), and posts or reverses the movement against product stock.
 * Confirmar validates the supplier, records expiry dates and missing product–supplier links for
 * entries, and moves stock by each item's QtdSaldo. It then marks the header confirmed, all under
 * one transaction. Estornar moves the same quantities with the opposite sign in its own
 * transaction and sets Confirmado to "N" in memory.
 */
using Dapper;
using Gestor.Controllers.Core;
using Gestor.Models.Cadastros;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Padrao;
using System;
using System.Collections.Generic;
using System.Data;

namespace Gestor.Controllers.Estoque
{
    public partial class MovEstoqueController : EstoqueController
    {
        public MovEstoqueController() : base()
        {

        }
        public void CarregarListaItens(MovEstoque movEstoque)
        {
            // A header with Id 0 has no stored items, so its in-memory list is left as is;
            // otherwise the list is cleared first so reloading does not duplicate entries.
            if (movEstoque.Id > 0)
            {
                movEstoque.ListaItens.Limpar();
                movEstoque.ListaItens.AddRange(ListaItens(movEstoque.Id));
            }
        }
        public IEnumerable<MovEstoqueItem> ListaItens(int movEstoqueId)
        {
            string lCampos = Funcoes.CampoParaSelect(typeof(MovEstoqueItem));
            string strSql = Funcoes.BindTable("SELECT {0} FROM mov_estoque_item AS mei WHERE mei_vMovEstoqueId =@mei_vMovEstoqueId", lCampos);
            // With buffered: false the rows are read only while the result is enumerated, here by
            // AddRange in CarregarListaItens.
            return CDbConnection.GetInstance().Query<MovEstoqueItem>(strSql,
                new { mei_vMovEstoqueId = movEstoqueId }, buffered: false);            
        }
        public void InserirItem(MovEstoque movEstoque, MovEstoqueItem item)
        {
            // Quantities are adjusted before the save so that the stored row and the listed item
            // hold the same values.
            CorrigirQuantidades(item);
            // A header with Id 0 is saved first, and the item's MovEstoqueId is then taken from
            // movEstoque.Id.
            if (movEstoque.Id == 0)
            {
                Salvar(movEstoque);
            }
            item.MovEstoqueId = movEstoque.Id;
            Salvar(item);
            movEstoque.ListaItens.Add(item);
        }
        public void Estornar(MovEstoque movEstoque)
        {
            IDbTransaction lTransacao = CDbConnection.GetTransaction(CDbConnection.GetInstance());
            try
            {
                // Items come from the database by the header's Id, not from ListaItens, so items
                // that exist only in memory are not reversed.
                foreach(var item in GetAll<MovEstoqueItem>("mei_vMovEstoqueId =@Id", movEstoque))
                {
                    // Undoes the confirmation movement: an item with QtdSaldo 5 moves -5.
                    MovimentarEstoque(item.ProdutoId, item.QtdSaldo * -1, lTransacao);
                }
                // Only the in-memory flag changes here; unlike Confirmar, this method does not
                // call Salvar on the header.
                movEstoque.Confirmado = "N";
                lTransacao.Commit();
            }
            catch(Exception ex)
            {
                // Rolls back every stock movement made so far, then rethrows.
                lTransacao.Rollback();
                throw ex;
            }
        }
        public void Confirmar(MovEstoque movEstoque)
        {
            using (IDbConnection lDbCon = CDbConnection.GetInstance())
            {
                // Writes that receive lTransacao are committed or rolled back together.
                IDbTransaction lTransacao = CDbConnection.GetTransaction(lDbCon);
                try
                {
                    // With Indice "S", a FornecedorId that fails ValidInteger throws before any
                    // stock moves, and the catch below rolls back.
                    if (movEstoque.Indice == "S")
                    {
                        int? logradouroId = movEstoque.FornecedorId;
                        if (!logradouroId.ValidInteger())
                        {
                            throw new ExceptionCustom("Fornecedor não informado");
                        }
                    }
                    foreach (var item in GetAll<MovEstoqueItem>("mei_vMovEstoqueId =@Id", movEstoque))
                    {
                        if (movEstoque.Tipo == CTipoMovEstoque.Entrada)
                        {
                            // Each entry item with an expiry date overwrites the product's current
                            // expiry date, so when a product appears twice the later item's date
                            // remains.
                            if (item.DataValidade.HasValue)
                            {
                                string strSql = "UPDATE produto SET prd_dDataValAtual =@prd_dDataValAtual WHERE Id =@prd_vProdutoId";
                                lDbCon.Execute(strSql, new { prd_dDataValAtual = item.DataValidade, prd_vProdutoId = item.ProdutoId }, lTransacao);
                            }
                            if (movEstoque.Indice == "S")
                            {
                                // When no ProdutoFornecedor row matches the product and supplier,
                                // a link is created with Qtd 1 and the item's unit, saved inside
                                // the transaction.
                                ProdutoFornecedor lItemFor = Get<ProdutoFornecedor>("forp_nIndice_r =@forp_nIndice_r and forp_vProduto_r =@forp_vProduto_r",
                                    new { forp_nIndice_r = item.ProdutoId, forp_vProduto_r = movEstoque.FornecedorId});
                                if (lItemFor == null)
                                {
                                    lItemFor = new ProdutoFornecedor();
                                    // The cast relies on the Indice "S" check above having
                                    // rejected a missing FornecedorId.
                                    lItemFor.FornecedorId = (int)movEstoque.FornecedorId;
                                    lItemFor.ProdutoId = item.ProdutoId;
                                    lItemFor.Qtd = 1;
                                    lItemFor.ProdutoUnidadeId = item.ProdutoUnidadeId;
                                    Salvar(lItemFor, lTransacao);
                                }
                            }
                        }
                        // Runs for every item of any movement type, applying QtdSaldo as stored;
                        // Estornar later applies the negated amount.
                        MovimentarEstoque(item.ProdutoId, item.QtdSaldo, lTransacao);
                    }
                    // Stamps the supplier account with the database's NOW() as its last
                    // confirmation, within the same transaction.
                    if (movEstoque.Indice == "S" && movEstoque.FornecedorId.HasValue)
                    {
                        lDbCon.Execute("UPDATE fornecedor_conta SET fc_dDataUltConf =NOW(), fc_vLogricId =@vFeId WHERE Id =@logrId",
                            new { vFeId = movEstoque.FornecedorId.Value, logrId = movEstoque.FornecedorId.Value }, lTransacao);
                    }
                    // The flag is set before Salvar so that the stored header shows the movement
                    // as confirmed.
                    movEstoque.Confirmado = "S";
                    Salvar(movEstoque);
                    lTransacao.Commit();
                }
                catch (Exception ex)
                {
                    lTransacao.Rollback();
                    throw ex;
                }
            }
        }
    }
}
