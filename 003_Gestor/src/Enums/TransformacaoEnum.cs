namespace Gestor.Enums
{
    /// <summary>
    /// O tipo da transformação que a tela lê (fabricar o produto ou desmontá-lo).
    /// </summary>
    public enum TransformacaoEnum
    {
        FABRICAR,
        DESMONTAGEM
    }
}

namespace Gestor
{
    /// <summary>
    /// O tipo de entidade da transformação; a tela só move linhas entre destino e origem no tipo 0.
    /// </summary>
    public enum BaseTipoEntidade
    {
        Prevista = 1,
        Alteracao = 2
    }

    /// <summary>
    /// A situação da montagem que a tela mostra (montar / desmontar).
    /// </summary>
    public enum SituacaoTransformacao
    {
        Aberto,
        Montagem,
        Fechado,
        Cancelado
    }
}
