/*
 * Merges open table orders and turns the service fee on or off for an order. JuntarMesas checks
 * every origin table first. Then, for each origin, it marks all its items as fully returned,
 * passes them to OrcamentoItemController.SaveItem along with the destination order, and saves the
 * origin as Devolvido. RemoverTaxaServico zeroes the service values on each item and
 * AdicionarTaxaServico recomputes them; both save each item, then copy the results onto the order
 * and save it.
 */
using Gestor.Classes;
using Gestor.Controllers.Financeiro;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using Gestor.Models.Venda;
using Gestor.Views.Venda;
using MySql.Data.MySqlClient;
using SKGL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {
        /// <summary>
        /// Table numbers are compared as integers but looked up as strings padded to two digits, so
        /// 7 becomes "07" while 123 stays "123".
        /// </summary>
        public void JuntarMesas(int mesaDestino, List<int> mesasOrigem)
        {
            if (mesasOrigem.Any(x => x == mesaDestino))
            {
                throw new Exception("A mesa de origem não pode ser igual a mesa de destino!");
            }

            var mesaDestinoOrcamento = this.Get<Models.Venda.Orcamento>("orcamentos_mesas_abertas",
                new { mesa = mesaDestino.ToString().PadLeft(2, '0') });

            // When the destination table has no open order, a new unsaved order is built for it
            // with the configured default client and the logged-in user.
            if (mesaDestinoOrcamento == null)
            {
                mesaDestinoOrcamento = new Models.Venda.Orcamento
                {
                    Mesa = mesaDestino.ToString().PadLeft(2, '0'),
                    IdCliente = UsuarioLogado.Configuracao.IdClientePadrao,
                    IdUsuario = UsuarioLogado.Usuario.ID,
                };
            }

            if (mesaDestinoOrcamento.ValorPago > 0)
            {
                throw new Exception("A mesa de destino já possui pagamentos lançados!");
            }

            var orcamentosOrigem = new List<Models.Venda.Orcamento>();

            // This first pass only loads and checks. A missing order, a lanced payment or an empty
            // item list throws before this method moves any item or saves any order.
            foreach (var mesaOrigem in mesasOrigem)
            {
                var mesa = mesaOrigem.ToString().PadLeft(2, '0');

                var mesaOrigemOrcamento = this.Get<Models.Venda.Orcamento>("orcamentos_mesas_abertas",
                    new { mesa = mesa });

                if (mesaOrigemOrcamento == null)
                {
                    throw new Exception($"O orçamento referente a mesa {mesa} não foi encontrado!");
                }

                if (mesaOrigemOrcamento.ValorPago > 0)
                {
                    throw new Exception($"O orçamento referente a mesa {mesa} já possui pagamentos lançados!");
                }

                var itens = this.GetAll<OrcamentoItem>("orcamentos_itens", new { idorcamento = mesaOrigemOrcamento.Id }).ToList();

                if (itens == null || itens.Count == 0)
                {
                    throw new Exception($"O orçamento referente a mesa {mesa} não possui itens!");
                }

                mesaOrigemOrcamento.ListaItens = itens;

                orcamentosOrigem.Add(mesaOrigemOrcamento);
            }

            foreach (var mesaOrigemOrcamento in orcamentosOrigem)
            {
                foreach (var item in mesaOrigemOrcamento.ListaItens)
                {
                    // Setting QuantidadeDevolvida to the full Quantidade marks each item as
                    // entirely returned from its origin order before it is handed to SaveItem with
                    // the destination.
                    item.QuantidadeDevolvida = item.Quantidade;
                }

                OrcamentoItemController.SaveItem(this, mesaOrigemOrcamento, mesaDestinoOrcamento, mesaOrigemOrcamento.ListaItens);

                // The origin order is marked as returned only after its items have gone through
                // SaveItem.
                mesaOrigemOrcamento.Situacao = SituacaoOrcamentoEnum.Devolvido;

                this.Save(mesaOrigemOrcamento, trans: false);
            }
        }

        public void RemoverTaxaServico(Models.Venda.Orcamento orcamento, List<OrcamentoItem> itens)
        {
            // Both checks run before anything changes, so an order with no total or no service
            // value is left untouched.
            if (orcamento.Total == 0)
            {
                throw new Exception("Orçamento não possui valor!");
            }

            if (orcamento.ValorServicos == 0)
            {
                throw new Exception("Orçamento não possui valor de serviços!");
            }

            foreach (var item in itens)
            {
                item.ValorServicos = 0;
                item.PercentualServicos = 0;

                this.Save(item, trans: false);
            }

            orcamento.ValorServicos = 0;
            orcamento.PercentualServicos = 0;

            this.Save(orcamento);

            this.Save(orcamento, trans: false);
        }

        public void AdicionarTaxaServico(Models.Venda.Orcamento orcamento, List<OrcamentoItem> itens)
        {
            if (UsuarioLogado.Configuracao.MargemVendaOrcamentoPDV == 0)
            {
                throw new Exception("Configuração de Orçamento/PDV sem percentual de serviços preenchido!");
            }

            foreach (var item in itens)
            {
                item.PercentualServicos = UsuarioLogado.Configuracao.MargemVendaOrcamentoPDV;
                item.ValorServicos = CalcularValorServicos(item.PercentualServicos, item.Total);

                // Every item gets the same configured percentage, so the order's percentage ends
                // up equal to it. With an empty list the order's percentage stays as it was.
                orcamento.PercentualServicos = item.PercentualServicos;

                this.Save(item, trans: false);
            }

            // The order's service value is the sum of the item values: items with 1.00 and 2.50
            // give 3.50, and an empty list gives 0.
            orcamento.ValorServicos = itens.Sum(x => x.ValorServicos);

            this.Save(orcamento);

            this.Save(orcamento, trans: false);
        }
    }
}
