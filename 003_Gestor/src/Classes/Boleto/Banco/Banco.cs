/*
 * Maps bank return occurrence codes to TipoOcorrenciaEnum. GetBanco picks a bank-specific IBanco
 * from a bank code and falls back to Banco itself, whose GetTipoOcorrencia holds the default
 * mapping; callers then pass each occurrence code to the object they got.
 */
using Cybevia.Boleto.Interop.Enums;

namespace Gestor.Classes.Boleto.Banco
{
    public class Banco : IBanco
    {
        public Banco()
        {
        }

        /// <summary>
        /// Any code other than "104" or "748", including "756", null or an empty string, yields
        /// this class's own base mapping, so an unknown bank never causes an error here.
        /// </summary>
        public static IBanco GetBanco(string codigo)
        {
            switch (codigo)
            {
                case "104":
                    return new BancoCaixa();
                case "748":
                    return new BancoSicredi();
                case "756":
                    return new Banco();
                default:
                    return new Banco();
            }
        }

        public TipoOcorrenciaEnum GetTipoOcorrencia(string codigoOcorrencia)
        {
            // Matching is an exact string comparison, so "9" without its leading zero, or null,
            // falls through to Outros.
            switch(codigoOcorrencia)
            {
                case "09":
                    return TipoOcorrenciaEnum.LiquidacaoNormal;
                case "10":
                    return TipoOcorrenciaEnum.LiquidacaoParcial;
                case "17":
                    return TipoOcorrenciaEnum.LiquidacaoCartorio;
                case "32":
                    return TipoOcorrenciaEnum.BaixaTitulo;
                // Codes "32", "11" and "38" all map to BaixaTitulo.
                case "11":
                    return TipoOcorrenciaEnum.BaixaTitulo;
                case "38":
                    return TipoOcorrenciaEnum.BaixaTitulo;
                // Any unlisted code, such as "06", yields Outros.
                default:
                    return TipoOcorrenciaEnum.Outros;
            }
        }
    }
}
