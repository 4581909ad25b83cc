namespace Gestor.Enums
{
    /// <summary>
    /// Sim/Não de um movimento (Movimento.ContaCaixa); o valor zero é Nao.
    /// </summary>
    public enum StatusEnum
    {
        Nao,
        Sim
    }

    /// <summary>
    /// Configuracao.TransfAutomaticoRealizadaFinalizado: com Sim a transferência pergunta antes de criar o movimento que falta.
    /// </summary>
    public enum TransfAutomaticoEnum
    {
        Nao,
        Sim
    }

    /// <summary>
    /// Onde a base está: na retaguarda ou num terminal (Configuracao.TipoInterno).
    /// </summary>
    public enum TipoLocalEnum
    {
        Retaguarda,
        Terminal
    }

    /// <summary>
    /// Situação de um suprimento ou sangria do PDV; só os confirmados viram transferência na sincronização.
    /// </summary>
    public enum TipoSituacaoSuprimentoSangriaEnum
    {
        Pendente,
        Confirmado
    }
}
