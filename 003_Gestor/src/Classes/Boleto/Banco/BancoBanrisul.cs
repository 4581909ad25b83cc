using Cybevia.Boleto.Interop.Enums;

using Boleto2Net;


namespace Gestor.Classes.Boleto.Banco
{
    /// <summary>
    /// Maps this bank's return-file occurrence codes to the shared TipoOcorrenciaEnum.
    /// </summary>
    public class BancoBanrisul : IBanco
    {
        
        public TipoOcorrenciaEnum GetTipoOcorrencia(string codigoOcorrencia)
        {
            // Matching is exact string comparison, so padded codes such as "06" or " 6" fall to
            // the default. A null code also falls to the default rather than throwing. Codes 1 and
            // 2 both mean entry confirmed.
            switch (codigoOcorrencia)
            {
                case "1": //Recebimento do Título pelo Banco (Entrada Confirmada) 
                    return TipoOcorrenciaEnum.ConfirmacaoEntrada;
                case "2": //Recebimento do Título pelo Banco (Entrada Confirmada) 
                    return TipoOcorrenciaEnum.ConfirmacaoEntrada;
                case "6": //Liquidação
                    return TipoOcorrenciaEnum.LiquidacaoNormal;
                case "9": //Baixa
                    return TipoOcorrenciaEnum.BaixaTitulo;
                default:  //Diversos
                    return TipoOcorrenciaEnum.Outros;
            }
        }

    }
}
