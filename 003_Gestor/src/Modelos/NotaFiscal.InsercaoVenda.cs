/*
 * Adds the items of a sales order (Orcamento) to this fiscal note. Each order item either merges
 * into an existing note item for the same product, order and note, or becomes a new note item with
 * a fresh sequence number. Each touched item has its taxes recalculated before it is saved. The
 * note is then saved, the order's product and freight totals are added to its own, and it is
 * recalculated and passed to CriptografarTodos.
 */
using CTe.Classes;
using Dapper;
using FastReport;
using FiscalBr.Common.TiposFull;
using FiscalBr.EFDFiscal.Registro0.Enums;
using FiscalBr.EFDFiscal.Registro0200.Enums;
using Gestor.Classes;
using Gestor.Interfaces;
using Cybevia.Boleto.Interop.Enuns;
using Cybevia.Consulta.Interop;
using Cybevia.NFe.Interop;
using MDFe.Classes.Tipos;
using NFe.ACBr;
using NFe.Classes;
using NFe.Classes.Protocolo;
using NFe.Classes.Protocolo.Inutilizacao;
using NFe.Classes.Servicos.LoteEnvio;
using NFe.Classes.Servicos.Tipos;
using NFe.Classes.Servicos.Tipos.Retorno;
using NFe.Servicos;
using NFe.Servicos.ServicoNfe;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using TipoEmissao = NFe.Classes.Servicos.Tipos.TTipoEmissao;

namespace Gestor.Modelos
{
    /// <summary>
    /// Notas fiscais geradas para as empresas
    /// </summary>
    public partial class NotaFiscal : Modelo, IRegistroExclusao
    {
        public virtual void InserirVenda(Orcamento orcamento)
        {
            // Reloads the order by Id, so the rest of the method uses the stored state rather than
            // the instance passed in.
            orcamento = Orcamento.Carregar(orcamento.Id);

            var connection = Conexao.Instance.Get().Connection;
            var sql = StringTable.GetString(596059);
            // SingleOrDefault yields 0 when the query returns no row and throws when it returns
            // more than one.
            var maxNotas = connection.Query<int>(sql, new { NotaFiscal = Id, Acordo = orcamento.Id });
            var max = maxNotas.SingleOrDefault();
            // Stops before any item is touched when the value exceeds 999000000; the message ends
            // with the order number.
            if (max > 999000000) throw new Exception(StringTable.GetString(596321) + orcamento.Numero);
            
            sql = StringTable.GetString(596400);
            // This value is copied into NotaFiscalData on every item written below.
            var numeroNota = Conexao.Instance.Get().Connection
                .Query<int>(sql, new { NotaFiscal = Id, Acordo = orcamento.Id }).SingleOrDefault();
            
            var itens = orcamento.GetUsados(StringTable.GetString(595414));
            // Starting point for numbering when the note has no items yet. The first new item then
            // gets 999000 + 1000 = 1000000.
            var seq = 999000;

            var maisAdicionada = Conexao.Instance.Get().QueryOver<NotaFiscalItem>()
                .Where(c => c.NotaFiscal.Id == Id)
                .OrderBy(c => c.Sequencia).Desc
                .List().FirstOrDefault();
            // Continues from the highest existing Sequencia. If the last item is 5000, the next
            // new items get 6000, 7000 and so on.
            if (maisAdicionada != null)
            {
                seq = maisAdicionada.Sequencia;
            }

            foreach (var item in itens)
            {
                // Looks for a note item that already matches this item's product, this order and
                // this note, so repeated products are merged instead of duplicated.
                var apply = Conexao.Instance.Get().CreateCriteria<NotaFiscalItem>()
                    .Add(Restrictions.Eq(StringTable.GetString(190352), item.Produto))
                    .Add(Restrictions.Eq(StringTable.GetString(30343), item.Orcamento))
                    .Add(Restrictions.Eq(StringTable.GetString(41254), this)).SetMaxResults(1).UniqueResult<NotaFiscalItem>();
                var produto = Conexao.Instance.Get().CreateCriteria<Produto>().Add(Restrictions.Eq(StringTable.GetString(11224), item.Produto))
                    .SetMaxResults(1).UniqueResult<Produto>();
                if (apply != null)
                {
                    apply.ValorBruto += item.ValorBruto;
                    apply.Total += item.Total;
                    // Bonus quantity counts toward the note quantity, the same way as for new
                    // items.
                    apply.Quantidade += item.Quantidade + item.QuantidadeBonificada;
                    apply.Desconto += item.Desconto;
                    apply.Frete += item.Frete;
                    apply.Seguro += item.Seguro;
                    apply.Despesas += item.Despesas;
                    apply.Produto = item.Produto;
                    apply.NotaFiscalId = Id;
                    apply.NotaFiscal = this;
                    apply.NotaFiscalData = numeroNota;
                    // Unit price is rederived from the merged totals, e.g. a Total of 100 and a
                    // QuantidadeTributavel of 4 give 25.
                    apply.Preco = apply.Total / apply.QuantidadeTributavel;
                    apply.ValorICMSDesoneracao = apply.ICMSDesoneracaoCalculado;
                    apply.AliquotaPis = produto.AliquotaPis;
                    apply.AliquotaCofins = produto.AliquotaCofins;
                    // Taxes are computed before Salvar so the stored item carries the updated
                    // amounts.
                    apply.CalcularImpostos();
                    apply.Salvar();
                    continue;
                }

                seq += 1000;
                var novo = new NotaFiscalItem();
                novo.ValorBruto = item.ValorBruto;
                novo.Produto = item.Produto;
                novo.Descricao = item.Descricao;
                novo.ItemPedido = item.NumeroItem;
                novo.NotaFiscalId = Id;
                novo.NotaFiscal = this;
                novo.NotaFiscalData = numeroNota;
                novo.Frete = item.Frete;
                novo.Seguro = item.Seguro;
                novo.Sequencia = seq;
                novo.Despesas = item.Despesas;
                // Overrides the ValorBruto assigned above: ValorLiquido is used when it is
                // non-zero, otherwise ValorBruto is kept.
                novo.ValorBruto = item.ValorLiquido != 0 ? item.ValorLiquido : item.ValorBruto;
                novo.NumeroOrdemCompra = item.NumeroOrdemCompra;
                novo.ItemPedidoCompra = item.ItemPedidoCompra;
                novo.DescricaoNota = FormatarDescricao(novo.Descricao);
                novo.CST = novo.Produto.CST;
                novo.Origem = novo.Produto.Origem;
                novo.Cfop = ObterCfop(novo.Produto, true, null);
                novo.AliquotaIcmsStPauta = novo.IcmsStPauta != null ? novo.IcmsStPauta.Aliquota : 0m;
                novo.AliquotaIPI = novo.Produto.AliquotaIPI;
                novo.Ncm = novo.Produto.Ncm;
                // Falls back to the product's unit when the order item has none.
                novo.Unidade = item.Unidade != null ? item.Unidade : novo.Produto.Unidade;
                novo.Quantidade = item.Quantidade + item.QuantidadeBonificada;
                novo.Desconto = item.Desconto;
                // Quantity includes bonus units, so they lower the unit price: 10 sold plus 2
                // bonus with a Total of 120 gives a Preco of 10.
                novo.Preco = item.Total / novo.Quantidade;
                novo.Orcamento = item.Orcamento;
                novo.Total = item.Total;
                novo.ValorICMSDesoneracao = novo.ICMSDesoneracaoCalculado;
                novo.AliquotaPis = produto.AliquotaPis;
                novo.AliquotaCofins = produto.AliquotaCofins;
                novo.CalcularImpostos();
                novo.Salvar();
            }

            Conexao.Instance.Get().SaveOrUpdate(this);
            // Order totals are added to the note's current values, so each call accumulates onto
            // what is already there.
            ValorTotalProdutos += orcamento.ValorTotalProdutos;
            ValorFrete += orcamento.ValorFrete;
            // Runs after the totals are updated so the recalculation sees the added values.
            Recalcular();

            CriptografarTodos(true, false, false);
        }
    }
}
