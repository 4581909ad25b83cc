using Cybevia.Boleto.Interop.Enums;

namespace Gestor.Classes.Boleto.Banco
{
    /// <summary>
    /// Interface para definição das regras de cada instituição bancária.
    /// </summary>
    public interface IBanco
    {
        /// <summary>
        /// Retorna o tipo de ocorrência relacionada ao código de ocorrência.
        /// </summary>
        /// <param name="codigoOcorrencia"></param>
        /// <returns></returns>
        TipoOcorrenciaEnum GetTipoOcorrencia(string codigoOcorrencia);
    }
}

namespace Cybevia.Boleto.Interop.Enums
{

    /// <summary>
    /// Enumerador do tipo de ocorrência do Boleto, caso seja retorno.
    /// </summary>
    public enum TipoOcorrenciaEnum
    {
        /// <summary>
        /// Confirmação de entrada do boleto.
        /// </summary>
        ConfirmacaoEntrada,
        /// <summary>
        /// Liquidação normal do título.
        /// </summary>
        LiquidacaoNormal,
        /// <summary>
        /// Liquidação parcial do título.
        /// </summary>
        LiquidacaoParcial,
        /// <summary>
        /// Baixa do título.
        /// </summary>
        BaixaTitulo,
        /// <summary>
        /// Baixa solicitada.
        /// </summary>
        BaixaSolicitada,
        /// <summary>
        /// Liquidação do título em cartório.
        /// </summary>
        LiquidacaoCartorio,
        /// <summary>
        /// The catch-all that every bank mapping returns for codes it does not recognise.
        /// </summary>
        Outros,
        // Ocorrências das remessas e das baixas da biblioteca de boletos.
        Liquidacao,
        LiquidacaoAposBaixa,
        Baixado,
        LiquidacaoAtravesDeCartorio,
        Prorrogacao,
        EntradaConfirmada,
        AlterarVencimentoTituloNotificar,
        AlterarValorTitulo
    }

}
