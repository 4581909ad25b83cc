namespace Gestor.Infrastructure.Bootstrap
{
    public static class UpdateDecision
    {
        /// <summary>
        /// Example: app 10 and database 12 gives the outdated-database alert, app 12 and database
        /// 10 gives migrations, and equal revisions give no action.
        /// </summary>
        public static AcaoAtualizacao Decidir(long numRevisaoApp, long revisaoBanco)
        {
            if (revisaoBanco > numRevisaoApp)
                return AcaoAtualizacao.AlertarBancoDesatualizado;

            if (numRevisaoApp > revisaoBanco)
                return AcaoAtualizacao.ExecutarMigracoes;

            return AcaoAtualizacao.Nenhuma;
        }
    }
}
