/*
 * Occurrence-code mapping that GetBanco returns for code "748". It matches the default mapping
 * except that "97" also means partial liquidation, while "32" is not listed and so yields Outros.
 */
using Cybevia.Boleto.Interop.Enums;

namespace Gestor.Classes.Boleto.Banco
{
    public class BancoSicredi : IBanco
    {
        public BancoSicredi()
        {
        }

        public TipoOcorrenciaEnum GetTipoOcorrencia(string codigoOcorrencia)
        {
            switch (codigoOcorrencia)
            {
                case "09":
                    return TipoOcorrenciaEnum.LiquidacaoNormal;
                case "10":
                    return TipoOcorrenciaEnum.LiquidacaoParcial;
                case "17":
                    return TipoOcorrenciaEnum.LiquidacaoCartorio;
                // "97" and "10" both yield LiquidacaoParcial; anything unlisted yields Outros.
                case "97":
                    return TipoOcorrenciaEnum.LiquidacaoParcial;
                case "11":
                    return TipoOcorrenciaEnum.BaixaTitulo;
                case "38":
                    return TipoOcorrenciaEnum.BaixaTitulo;
                default:
                    return TipoOcorrenciaEnum.Outros;
            }
        }
    }
}
