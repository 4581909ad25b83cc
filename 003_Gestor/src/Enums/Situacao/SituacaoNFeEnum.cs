namespace Gestor.Enums.Situacao
{
    /// <summary>
    /// Contingencia is 2 here, so values do not line up with SituacaoNFSeEnum.
    /// </summary>
    public enum SituacaoNFeEnum
    {
        Aberto = 1,
        Contingencia = 2,
        Autorizado = 3,
        Processando = 4,
        Cancelado = 5,
    }
}
