using System;

namespace Gestor.Classes.Boleto
{
    /// <summary>
    /// Enum para definição da situação do retorno do Boleto.
    /// </summary>
    public enum SituacaoRetornoEnum
    {
        /// <summary>
        /// Documento não locaizado.
        /// </summary>
        DocumentoNaoLocalizado,
        /// <summary>
        /// O documento foi baixado.
        /// </summary>
        DocumentoBaixado,
        /// <summary>
        /// O documento encontra-se pronto para ser baixado.
        /// </summary>
        ProntoParaBaixa,
        /// <summary>
        /// O valor pago é diferente do contido no boleto.
        /// </summary>
        ValorPagoDiferente,
        /// <summary>
        /// Outro tipo de ocorrência.
        /// </summary>
        Outros
    }
}
