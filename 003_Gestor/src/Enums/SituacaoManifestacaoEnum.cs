namespace Gestor.Enums
{
    public enum SituacaoManifestacaoEnum
    {
        /// <summary>
        /// Starts at 1, so a default value of 0 matches no member.
        /// </summary>
        SemInformacao = 1,
        CienciaOperacao = 2,
        OperacaoNaoRealizada = 3,
        DesconhecimentoOperacao = 4,
        ConfirmacaoOperacao = 5,
        Ciencia = 6,
        Confirmada = 7,
        Confirmado = 8,
        Desconhecida = 9,
        Desconhecido = 10,
        NaoManifestado = 11,
        NaoRealizado = 12,
        Nao_Relizada = 13,
        Todos = 14
    }
}
