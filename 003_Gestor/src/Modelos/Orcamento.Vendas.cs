using System;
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
            throw new NotSupportedException("Orcamento.UpdateDuplicatas não faz parte do primeiro commit (não está oculto): nada no código diz o que faz.");
        }

        public virtual int CondicaoPagamento { get; set; }

        // GerarNFe (Orcamento.3.cs) e RecalcularOrcamento (Orcamento.5.cs) fazem isto em partes escritas contra outros
        // modelos, que ficam fora do build: nada aqui as substitui.
        public virtual NotaFiscal GerarNotaFiscal(bool alterarTipoOperacao, NotaFiscalSerie serie)
        {
            throw new NotSupportedException("Orcamento.GerarNotaFiscal não faz parte do primeiro commit (não está oculto): nada no código diz o que faz.");
        }

        public virtual void Recalcular()
        {
            throw new NotSupportedException("Orcamento.Recalcular não faz parte do primeiro commit (não está oculto): nada no código diz o que faz.");
        }

        // Nada diz o que se apaga ou fecha, nem com que efeitos no estoque e no financeiro (frmPesquisarMesasPedidos).
        public virtual void ExcluirTodosOsItens()
        {
            throw new NotSupportedException("Orcamento.ExcluirTodosOsItens não faz parte do primeiro commit (não está oculto): nada no código diz o que faz.");
        }

        public virtual void Fechar(bool p1, bool p2, object p3, bool p4)
        {
            throw new NotSupportedException("Orcamento.Fechar não faz parte do primeiro commit (não está oculto): nada no código diz o que faz.");
        }

        public virtual void AtualizarPrecos(Orcamento orcamento)
        {
            throw new NotSupportedException("Orcamento.AtualizarPrecos não faz parte do primeiro commit (não está oculto): nada no código diz o que faz.");
        }
    }
}
