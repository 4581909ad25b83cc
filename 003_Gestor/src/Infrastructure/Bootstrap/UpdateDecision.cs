namespace Gestor.Infrastructure.Bootstrap
{
    public static class UpdateDecision
    {
        /// <summary>
        /// Example: app 10 and database 12 gives an available update, app 12 and database 10
        /// gives an update of the database's recorded revision, and equal revisions give no action.
        /// </summary>
        public static AcaoAtualizacao Decidir(long numRevisaoApp, long revisaoBanco)
        {
            if (revisaoBanco > numRevisaoApp)
                return AcaoAtualizacao.AtualizacaoDisponivel;

            if (numRevisaoApp > revisaoBanco)
                return AcaoAtualizacao.AtualizarVersaoBanco;

            return AcaoAtualizacao.Nenhuma;
        }
    }
}
