using System;
using System.Linq;
using Gestor.Enums;

namespace Gestor.Modelos
{
    /// <summary>
    /// O que frmOrcamento chama do orçamento e que nenhum outro arquivo da classe declara (o OrcamentoMap não o grava).
    /// </summary>
    public partial class Orcamento
    {
        public virtual string CanalVenda { get; set; }
        // Juros do plano de pagamento somados na venda (frmFechamentoVenda); o OrcamentoMap não os grava.
        public virtual decimal Juros { get; set; }

        public virtual void AlterarStatus(StatusOrcamentoEnum status)
        {
            Status = status;
        }

        // Nada diz com que condição, parâmetros ou regras as duplicatas da venda se geram (GerarReceber é outra forma).
        public virtual bool UpdateDuplicatas(bool p1 = true, bool p2 = true, Correntista funcionario = null, bool p3 = true)
        {
            throw new NotSupportedException("Orcamento.UpdateDuplicatas não está oculto, mas nada no código diz o que faz.");
        }

        public virtual int CondicaoPagamento { get; set; }

        /// <summary>
        /// GerarNFe (Orcamento.GeracaoNFe.cs) sobre os campos deste modelo: a nota, não gravada, do cliente (que a preenche), da
        /// transportadora e da série dados, com um item por item do orçamento (um produto sem NCM interrompe tudo) e
        /// os totais recalculados; a venda a prazo ganha uma fatura por pagamento, na parte que os itens faturam.
        /// </summary>
        public virtual NotaFiscal GerarNotaFiscal(bool alterarTipoOperacao, NotaFiscalSerie serie)
        {
            var nota = new NotaFiscal();
            nota.DataEmissao = DateTime.Now.Date;
            nota.Orcamento = this;
            nota.Cliente = Cliente;
            nota.Transportadora = Transportadora;
            nota.DestinatarioUf = Cliente.UF;
            nota.InformacoesComplementares = Cliente.Observacoes;
            if (!alterarTipoOperacao)
                nota.TipoMovimentacao = AppInfo.Configuracao.TipoMovimentacao;
            if (serie != null)
                nota.Serie = serie;

            int numeroItem = 0;
            foreach (OrcamentoItem item in Items)
            {
                numeroItem += 1;
                if (item.Produto.NCM == null) { throw new Exception("Produto " + item.Produto.Descricao); }
                NotaFiscalItem notaItem = new NotaFiscalItem();
                notaItem.Produto = item.Produto;
                notaItem.Descricao = item.Produto.Descricao;
                notaItem.NotaFiscal = nota;
                notaItem.Sequencia = numeroItem;
                notaItem.Quantidade = item.Quantidade;
                notaItem.UnidadeTributacao = item.Unidade != null ? item.Unidade : item.Produto.Unidade?.Sigla;
                notaItem.ValorUnitario = item.ValorUnitario;
                notaItem.ValorDesconto = item.ValorDesconto;
                notaItem.ValorAcrescimo = item.ValorAcrescimo;
                notaItem.Tributo = item.Produto.Tributo;
                notaItem.CFOP = notaItem.Tributo?.CFOP;
                notaItem.RecalcularItem();
                nota.Items.Add(notaItem);
            }
            nota.RecalcularTotais();

            if (Prazo > 0)
            {
                int parcelaItem = 1;
                decimal percentualFaturado = (Items.Sum(i => i.ValorLiquido) * 100 / ValorTotal).Arredondar(2);
                foreach (OrcamentoPagamento pagamento in Pagamentos)
                {
                    nota.Faturas.Add(new NotaFiscalFatura { NotaFiscal = nota, Numero = parcelaItem.ToString(), DataVencimento = pagamento.DataVencimento, Valor = (pagamento.ValorPago * (percentualFaturado / 100)).Arredondar(2) });
                    parcelaItem += 1;
                }
            }
            return nota;
        }

        /// <summary>
        /// RecalcularOrcamento (Orcamento.Recalculo.cs) sobre os campos deste modelo: totais dos itens, desconto dos itens,
        /// total menos o desconto e mais o acréscimo e a entrega do orçamento, pago (pagamentos não excluídos) e restante.
        /// </summary>
        public virtual void Recalcular()
        {
            TotalProdutos = Items.Where(i => i.Produto == null || !i.Produto.Servico).Sum(i => i.ValorBruto);
            TotalServicos = Items.Where(i => i.Produto != null && i.Produto.Servico).Sum(i => i.ValorBruto);
            DescontoItens = Items.Sum(i => i.ValorDesconto);
            ValorTotal = Items.Sum(i => i.ValorLiquido) - ValorDesconto + ValorAcrescimo + ValorEntrega;
            ValorPago = Pagamentos.Where(p => !p.RegistroExcluido).Sum(p => p.ValorPago);
            ValorRestante = ValorTotal - ValorPago;
        }

        // Nada diz o que se apaga ou fecha, nem com que efeitos no estoque e no financeiro (frmPesquisarMesasPedidos).
        public virtual void ExcluirTodosOsItens()
        {
            throw new NotSupportedException("Orcamento.ExcluirTodosOsItens não está oculto, mas nada no código diz o que faz.");
        }

        public virtual void Fechar(bool p1, bool p2, object p3, bool p4)
        {
            throw new NotSupportedException("Orcamento.Fechar não está oculto, mas nada no código diz o que faz.");
        }

        public virtual void AtualizarPrecos(Orcamento orcamento)
        {
            throw new NotSupportedException("Orcamento.AtualizarPrecos não está oculto, mas nada no código diz o que faz.");
        }
    }
}
