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
            throw new NotSupportedException("Orcamento.UpdateDuplicatas");
        }

        public virtual int CondicaoPagamento { get; set; }

        // GerarNFe (Orcamento.3.cs) faz isto numa parte escrita contra outro modelo, que fica fora do build.
        public virtual NotaFiscal GerarNotaFiscal(bool alterarTipoOperacao, NotaFiscalSerie serie)
        {
            throw new NotSupportedException("Orcamento.GerarNotaFiscal");
        }

        /// <summary>
        /// RecalcularOrcamento (Orcamento.5.cs) sobre os campos deste modelo: totais dos itens, desconto dos itens,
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
            throw new NotSupportedException("Orcamento.ExcluirTodosOsItens");
        }

        public virtual void Fechar(bool p1, bool p2, object p3, bool p4)
        {
            throw new NotSupportedException("Orcamento.Fechar");
        }

        public virtual void AtualizarPrecos(Orcamento orcamento)
        {
            throw new NotSupportedException("Orcamento.AtualizarPrecos");
        }
    }
}
