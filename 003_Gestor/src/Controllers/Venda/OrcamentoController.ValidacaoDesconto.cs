using Gestor.Controllers.Financeiro;
using System;
using System.Linq;

namespace Gestor.Controllers.Venda {
    public partial class OrcamentoController: FinanceiroController {
        /// <summary>
        /// Valida as regras de "Token Liberação Desconto" e de "Valor Mínimo de Venda", para SideBar e SideBarOffline
        /// </summary>
        private bool ValidarDesconto(decimal vendaDesconto, Models.Venda.Orcamento venda, Models.Pessoas.Pessoa pessoaLogada) {

            // The payments are read fresh for this quote; any installment due after today switches
            // the check to the early-payment limit.
            var parcelas = new PagamentoOrcamentoController().ObterPagamentosPorOrcamento(venda);
            bool temAntecipado = parcelas.Any(x => x.DataVencimento > DateTime.Now.Date);

            decimal valorLimiteDesconto;
            if (temAntecipado)
                valorLimiteDesconto = pessoaLogada.PermitirDescontoAntecipado;
            else
                valorLimiteDesconto = pessoaLogada.LimiteDesconto;

            // A limit of zero skips the percentage check entirely, so zero means no limit here.
            if (valorLimiteDesconto != 0) {
                // The limit is a percentage of the quoted total, e.g. 10 on a total of 500.00
                // authorizes up to 50.00.
                var descontoAutorizado = (decimal)valorLimiteDesconto / 100 * venda.TotalOrcado;
                if (vendaDesconto > descontoAutorizado) {
                    if (!AutorizarAcao(Padroes.PERMISSAO_APLICA_DESCONTO, null, Enums.TipoPermissaoEnum.APLICA_DESCONTO, string.Empty, Padroes.DESCRICAO_PARAMETRO_DESCONTO, venda.Orcamentoid, "", false)) {
                        throw new Exception("Erro ao processar o orçamento. Por favor, forneça uma senha válida na qual tenha autorização de aplicar um desconto maior do que o permitido.");
                    }
                }
            }

            // A discount equal to or above the total is refused; this runs even when authorization was
            // granted above.
            if (vendaDesconto >= venda.TotalOrcado) {
                throw new Exception("Não é possível aplicar desconto no total do orçamento.");
            }

            decimal valorMinimoVenda = ValorMinimoVenda(venda.Orcamentoid);
            // The net total after the discount is compared with the minimum sale value, so authorization is
            // asked when it falls below that amount.
            if (venda.TotalOrcado - vendaDesconto < valorMinimoVenda) {
                if (!AutorizarAcao(Padroes.PERMISSAO_VALOR_MINIMO_VENDA, null, Enums.TipoPermissaoEnum.VALOR_MINIMO_VENDA, string.Empty, Padroes.DESCRICAO_PARAMETRO_DESCONTO, venda.Orcamentoid, "", false)) {
                    throw new Exception($"Erro ao processar o orçamento. Por favor, forneça uma senha válida na qual tenha autorização de aplicar um desconto maior do que o permitido. Valor mínimo permitido para venda: {valorMinimoVenda.ToString("N2")}.");
                }
            }

            // Every failure throws, so the method never returns false.
            return true;
        }
    }
}
