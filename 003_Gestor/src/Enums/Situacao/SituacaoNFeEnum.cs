/*
 * SituacaoNFeEnum numbers fourteen members 1 to 14, and Cancelado (5), CANCELADA (6) and
 * CANCELADA_FORA_PRAZO (7) are all distinct.
 */
namespace Gestor.Enums.Situacao
{
    public enum SituacaoNFeEnum
    {
        Aberto = 1,
        Contingencia = 2,
        Autorizado = 3,
        Processando = 4,
        Cancelado = 5,
        CANCELADA = 6,
        CANCELADA_FORA_PRAZO = 7,
        Concluido = 8,
        EnviadoSefazComErro = 9,
        EnviadoSefazComSucesso = 10,
        LoteIniciado = 11,
        LoteJaIniciado = 12,
        LoteNaoEnviado = 13,
        /// <summary>
        /// The leading underscore lets a name that starts with a digit be a valid identifier, and
        /// the member's value is 14, not 0.
        /// </summary>
        _0_NaoEnviada = 14
    }
}
