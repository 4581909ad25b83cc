/*
 * Picks the NF-e environment from a stored system setting, and maps a title type to a payment form
 * by matching enum member names.
 */
using System;
using Gestor.Enums;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Pagamento;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        public TipoAmbiente GetTipoAmbiente()
        {
            // A setting read as true selects production; any other value selects homologation.
            return new Gestor.Controllers.Sistema.SistemaController().LerValor("NFE_EM_PRODUCAO").ToBool() ? TipoAmbiente.Producao : TipoAmbiente.Homologacao;
        }
        public FormaPagamento GetTipoPagamento(TipoTituloEnum tipoTitulo)
        {
            if (tipoTitulo == TipoTituloEnum.NENHUM)
                throw new Exception("Informe o tipo de título antes de selecionar o modo de pagamento");

            string transform = tipoTitulo.ToString();
            FormaPagamento formaPagamento;

            // The match is by exact, case-sensitive name, so a title type with no equally named
            // payment form throws.
            if (!Enum.TryParse(transform, out formaPagamento))
                throw new Exception("O sistema não conseguiu mapear o tipo de pagamento com a forma de pagamento");
            
            return formaPagamento;
        }
    }
}
