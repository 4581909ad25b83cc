using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Modelos
{
    public partial class Orcamento : Modelo, IRegistroExclusao
    {
        public virtual OrdemServico AtualizarInformacoesOrdemServico(bool usarTransacao = true)
        {
            try
            {
                var sessao = SessionFactory.OpenSession();

                ITransaction transacao = null;

                if (usarTransacao)
                {
                    transacao = sessao.BeginTransaction();
                }

                var consultaOrdensServico = sessao.QueryOver<OrdemServico>().Where(o => o.Orcamento == this);

                var ordensServico = consultaOrdensServico.List();

                // A quote may feed at most one service order; two or more matches abort the update
                // and reach the message box below.
                if (ordensServico.Count > 1)
                {
                    throw new Exception("Mais de uma ordem de serviço encontrada com o mesmo número de orçamento.");
                }

                var ordemServico = ordensServico.FirstOrDefault();

                // Header fields are copied only when the linked quote's cancellation flag differs
                // from the configured default; items are replaced either way.
                if (this.Orcamento != null && this.Orcamento.Cancelado != AppInfo.Configuracao.OrcamentoPadrao.Cancelado)
                {
                    ordemServico.Cliente = this.Cliente;
                    ordemServico.Motivo = this.Orcamento.Motivo;
                    ordemServico.Observacoes = this.Orcamento.Observacoes;
                    ordemServico.ChaveConsultaPublica = this.Orcamento.ChaveConsultaPublica;
                    ordemServico.Cancelado = this.Orcamento.Cancelado;
                    ordemServico.Excluido = this.Orcamento.Excluido;
                    ordemServico.UsuarioCancelamento = this.Orcamento.UsuarioCancelamento;
                    ordemServico.MotivoCancelamento = this.Orcamento.MotivoCancelamento;
                }

                // Clearing the collection drops every existing item before the quote's items are
                // copied in, so the order ends up with exactly the quote's items, each saved as a
                // new row.
                ordemServico.Itens.Clear();

                foreach (var item in this.Items)
                {
                    var ordemServicoItem = new OrdemServicoItem();

                    ordemServicoItem.DescontoPercentual = item.DescontoPercentual;
                    ordemServicoItem.DescontoValor = item.DescontoValor;
                    ordemServicoItem.Produto = item.Produto;
                    ordemServicoItem.Servico = item.Servico;
                    ordemServicoItem.Quantidade = item.Quantidade;
                    ordemServicoItem.Valor = item.Valor;
                    ordemServicoItem.ValorFinal = item.ValorFinal;
                    ordemServicoItem.ValorOriginal = item.ValorOriginal;

                    ordemServico.Itens.Add(ordemServicoItem);

                    var ordemServicoItemSalvo = sessao.Save(ordemServicoItem);
                }

                // Totals are recalculated after the item list is rebuilt, so they reflect only the
                // copied items.
                ordemServico.RecalcularOrdemServico();

                var ordemServicoSalvo = sessao.Save(ordemServico);

                // With usarTransacao false no transaction is opened or committed here, so the
                // saves take effect only through whatever transaction the session is already in.
                if (usarTransacao)
                {
                    transacao.Commit();
                }

                return ordemServico;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro na Atualizar das Informações do Orçamento para em OS/Venda", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return null;
            }
        }

        /// <summary>
        /// The sum covers only payments matched by PagamentoAPrazo; with none, the result is zero.
        /// </summary>
        public virtual decimal RetornarValorPrazo()
        {
            return this.Pagamentos.Where(PagamentoAPrazo)
                .Sum(p => p.Valor);
        }

    }
}
