using System;
using Gestor.Enums;

namespace Gestor.Modelos
{
    /// <summary>
    /// Campos do orçamento que o OrcamentoMap grava e que os demais arquivos da classe não declaram.
    /// </summary>
    public partial class Orcamento
    {
        public virtual StatusOrcamentoEnum Status { get; set; }
        public virtual Correntista Cliente { get; set; }
        public virtual Correntista Vendedor { get; set; }
        public virtual PDVVenda PDV_Venda { get; set; }
        public virtual string CodigoCliente { get; set; }
        public virtual string CNPJ_CPF { get; set; }
        public virtual string NomeCliente { get; set; }
        public virtual string Documento { get; set; }
        public virtual string TipoOrcamento { get; set; }
        public virtual TipoPedidoOrcamentoEnum TipoPedido { get; set; }
        public virtual string Mesa { get; set; }
        public virtual string Hora { get; set; }
        public virtual string Observacoes { get; set; }
        public virtual bool Impresso { get; set; }
        public virtual decimal ValorTributos { get; set; }
        public virtual string EntregaNome { get; set; }
        public virtual string EntregaTelefone { get; set; }
        public virtual string EntregaLogradouro { get; set; }
        public virtual string EntregaNumero { get; set; }
        public virtual string EntregaComplemento { get; set; }
        public virtual string EntregaNomeBairro { get; set; }
        public virtual Bairro EntregaBairro { get; set; }
        public virtual Cidade EntregaCidade { get; set; }
        public virtual string EntregaUF { get; set; }
        public virtual decimal ValorEntrega { get; set; }
        public virtual bool VendaEntrega { get; set; }
        public virtual decimal ValorOriginal { get; set; }
        public virtual decimal ValorDevolvido { get; set; }
        public virtual decimal ValorEntrada { get; set; }
        public virtual decimal ValorParcelar { get; set; }
        public virtual decimal ValorTotalInformado { get; set; }
        public virtual string NumeroDocumentoFiscal { get; set; }
        public virtual string NumeroOS { get; set; }
        public virtual int NumeroSenha { get; set; }
        public virtual int NumeroVendaPDV { get; set; }
        public virtual decimal ValorCompraProdutosTotal { get; set; }
        public virtual decimal ValorFreteProdutosTotal { get; set; }
        public virtual decimal ValorImpostosProdutosTotal { get; set; }
        public virtual decimal ValorOutrasDespesasProdutosTotal { get; set; }
        public virtual decimal ValorSeguroProdutosTotal { get; set; }
        public virtual DateTime? DataFaturamento { get; set; }
        public virtual int? IdMercos { get; set; }
        public virtual bool Excluido { get; set; }
        public virtual Correntista Funcionario { get; set; }
        public virtual Transportadora Transportadora { get; set; }
        public virtual Movimento Movimento { get; set; }
        public virtual PlanoPagamento PlanoPagamento { get; set; }
    }
}
