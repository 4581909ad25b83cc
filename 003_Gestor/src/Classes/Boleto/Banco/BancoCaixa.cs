/*
 * Occurrence-code mapping that GetBanco returns for code "104". It differs from the default
 * mapping: "06" means normal liquidation and "09" means BaixaTitulo, whereas the default treats
 * "09" as LiquidacaoNormal.
 */
using Cybevia.Boleto.Interop.Enums;

namespace Gestor.Classes.Boleto.Banco
{
    public class BancoCaixa : IBanco
    {
        public BancoCaixa()
        {
        }

        public TipoOcorrenciaEnum GetTipoOcorrencia(string codigoOcorrencia)
        {
            switch(codigoOcorrencia)
            {
                // Both "01" and "26" confirm entry.
                case "01":
                    return TipoOcorrenciaEnum.ConfirmacaoEntrada;
                case "26":
                    return TipoOcorrenciaEnum.ConfirmacaoEntrada;
                case "06":
                    return TipoOcorrenciaEnum.LiquidacaoNormal;
                case "09":
                    return TipoOcorrenciaEnum.BaixaTitulo;
                default:
                    return TipoOcorrenciaEnum.Outros;
            }
        }
    }
}
