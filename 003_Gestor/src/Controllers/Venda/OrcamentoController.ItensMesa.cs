/*
 * Handles table ("mesa") orders: moving selected items from one order to another, and reloading
 * stock movement figures for partially paid items. The table-number overload finds or prepares the
 * destination order and hands it to the order overload. The order overload works inside one
 * transaction, splitting each item into a new copy on the destination and a reduced original. Each
 * item's QuantidadeMutavel carries the amount to move.
 */
using Dapper;
using Gestor.Controllers.Financeiro;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models;
using Gestor.Models.Financeiro;
using Gestor.Models.Venda;
using Newtonsoft.Json;
using OfxSharpLib;
using RestSharp;
using SharpBal.Models.Request;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {
        #region Mesas
        /// <summary>
        /// Only items with a positive QuantidadeMutavel are touched. Their moved quantities are
        /// reloaded from the stock movement row, and their paid counters are reset. The changes
        /// stay on the in-memory objects.
        /// </summary>
        public void BaixaPagamentoParcialItem(List<OrcamentoItem> listaItens)
        {
            var con = DatabaseManager.Database.GetConexaoDados();
            var t = con.GetTransacaoDados();
            try
            {
                foreach (var item in listaItens.Where(m => m.QuantidadeMutavel > 0))
                {
                    // Dapper binds @id from the item's Id property. If no row matches,
                    // FirstOrDefault yields null and the next line throws, which leads to
                    // rollback.
                    var movimentacaoEstoque = con.Query("WHERE OrcamentoItem_id= @id", item, t).FirstOrDefault();
                    item.QuantidadeMovimentada = (decimal)movimentacaoEstoque.Quantidade;
                    item.QuantidadeFiscalMovimentada = (decimal)movimentacaoEstoque.QuantidadeFiscal;
                    item.QuantidadePaga = 0;
                    item.QuantidadeFiscalPaga = 0;
                }
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw ex;
            }
        }
        public void TransferirItensMesa(Orcamento mesaOrigem, string mesaDestino, IEnumerable<OrcamentoItem> listaItens)
        {
            // Table numbers are stored with three digits, so "7" becomes "007".
            mesaDestino = mesaDestino.PadLeft(3, '0');
            // Descending Id picks the most recent order for that table.
            var destino = Get<Orcamento>(@"pedido = @pedido ORDER BY Id DESC", new { pedido = mesaDestino });
            if (destino == null)
            {
                // The new pending order is not saved here. Its Id stays 0, so the overload below
                // saves it inside its transaction.
                destino = new Orcamento();
                destino.Usuario_id = Sessao.UsuarioLogado.Id;
                destino.Tipo = Enums.TipoPedidoOrcamentoEnum.Mesa;
                destino.Pedido = mesaDestino;
                destino.Situacao = Enums.Situacao.SituacaoOrcamentoEnum.Pendente;
            }
            TransferirItensMesa(mesaOrigem, destino, listaItens);
        }
        public void TransferirItensMesa(Orcamento mesaOrigem, Orcamento mesaDestino, IEnumerable<OrcamentoItem> listaItens)
        {
            if (mesaOrigem.Id == mesaDestino.Id)
            {
                throw new Exception("Não é possível transferir os itens para o mesmo pedido");
            }
            if (listaItens.Count() == 0)
            {
                throw new Exception("Nenhum item selecionado");
            }
            var t = DatabaseManager.Database.GetConexaoDados().GetTransacaoDados();
            try
            {
                if (mesaDestino.Id == 0)
                {
                    // The destination is saved first so it has an Id to assign as Orcamento_id on
                    // the copies.
                    Salvar(mesaDestino, t, false);
                }
                foreach (var item in listaItens)
                {
                    if (item.QuantidadeMutavel > item.QuantidadeDisponivel)
                    {
                        throw new Exception(string.Format("Item {0} com quantidade maior que a disponível, não será possivel transferir os itens {1}", item.CodigoInterno, item.QuantidadeDisponivel));
                    }
                    // The clone becomes the destination row. Clearing Id keeps it from carrying
                    // the source row's key.
                    var itemMutavel = (OrcamentoItem)item.Clone();
                    itemMutavel.Id = 0;
                    decimal descontoUnitario = default;
                    if (item.ValorDescontoItem > 0)
                    {
                        // The discount is split per unit, rounded to 2 places. For example, 3.00
                        // over 4 units gives 0.75. Moving 1 unit gives the copy 0.75 and leaves
                        // 2.25 on 3 units.
                        descontoUnitario = Math.Round(item.ValorDescontoItem / item.Quantidade, 2);
                    }
                    itemMutavel.Quantidade = item.QuantidadeMutavel;
                    if (descontoUnitario > 0)
                    {
                        itemMutavel.ValorDescontoItem = Math.Round(descontoUnitario * itemMutavel.Quantidade, 2);
                    }
                    // The clone's QuantidadeMutavel still holds the amount to move, because it is
                    // only zeroed further down.
                    item.Quantidade = item.Quantidade - itemMutavel.QuantidadeMutavel;
                    if (descontoUnitario > 0)
                    {
                        item.ValorDescontoItem = Math.Round(descontoUnitario * item.Quantidade, 2);
                    }
                    if (item.Quantidade <= 0)
                    {
                        item.Cancelado = true;
                    }
                    // The copy starts with no fiscal, paid or moved quantity and is dated now.
                    itemMutavel.QuantidadeMutavel = 0;
                    itemMutavel.QuantidadeFiscal = 0;
                    itemMutavel.QuantidadePaga = 0;
                    itemMutavel.QuantidadeMovimentada = 0;
                    itemMutavel.Orcamento_id = mesaDestino.Id;
                    itemMutavel.DataVenda = DateTime.Now.Date;
                    itemMutavel.HoraVenda = DateTime.Now.TimeOfDay;
                    // For example, 1 unit at 12.50 with a 0.75 discount gives 12.50 merchandise
                    // and 11.75 total.
                    itemMutavel.ValorMercadoriaRateada = Math.Round(itemMutavel.Quantidade * itemMutavel.ValorMercadoriaUnitario, 2);
                    itemMutavel.ValorTotalItem = Math.Round(itemMutavel.ValorMercadoriaRateada - itemMutavel.ValorDescontoItem, 2);
                    item.ValorMercadoriaRateada = Math.Round(item.Quantidade * item.ValorMercadoriaUnitario, 2);
                    item.ValorTotalItem = Math.Round(item.ValorMercadoriaRateada - item.ValorDescontoItem, 2);
                    mesaDestino.ListaItens.Add(itemMutavel);
                    // This must run before QuantidadeMutavel is cleared on the next line.
                    item.QuantidadeFiscal = item.QuantidadeFiscal - item.QuantidadeMutavel;
                    item.QuantidadeMutavel = 0;
                    Salvar(itemMutavel, t, false);
                    Salvar(item, t, false);
                }
                // Both orders are refreshed, and the destination is saved again after its item
                // list has grown.
                AtualizarOrcamento(mesaDestino, t, null);
                AtualizarOrcamento(mesaOrigem, t, null);
                Salvar(mesaDestino, t, false);
                t.Commit();
            }
            catch(Exception ex)
            {
                t.Rollback();
                throw ex;
            }
        }
        #endregion
    }
}
