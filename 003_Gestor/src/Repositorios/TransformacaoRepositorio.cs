namespace Gestor.Repositorios
{
    /// <summary>
    /// Montar e desmontar da tela de transformação: efetivam e estornam a transformação (Transformacao).
    /// </summary>
    public static class TransformacaoRepositorio
    {
        public static bool MontarProduto(Modelos.Transformacao transformacao)
        {
            if (!transformacao.ConfirmarTransformacao())
                return false;
            transformacao.Situacao = SituacaoTransformacao.Montagem;
            return true;
        }

        public static bool DesmontarProdutos(Modelos.Transformacao transformacao)
        {
            if (!transformacao.EstornarTransformacao())
                return false;
            transformacao.Situacao = SituacaoTransformacao.Aberto;
            return true;
        }
    }
}
