namespace Gestor.Infrastructure.Bootstrap
{
    public static class Migrador
    {
        /// <summary>
        /// Adapta as tabelas aos mapeamentos (SchemaUpdate) e executa os scripts ainda não
        /// executados (DbUp); com gerarSql, os comandos do SchemaUpdate também vão para a pasta
        /// Script.
        /// </summary>
        public static void AdaptarBancoDeDados(bool gerarSql)
        {
            SessionFactory.Update(gerarSql);
            SessionFactory.UpdateDBUp();
        }
    }
}
