namespace Gestor
{
    /// <summary>
    /// Textos SQL do contrato pelo nome (ContratoController): ocultos como os de SQLs;
    /// devolvem o padrão do tipo (null).
    /// </summary>
    public static class SQLQuery
    {
        public static class Relatorio
        {
            public static string ContratoCancelarRevisao { get { return null; } }
            public static string Vazio { get { return null; } }
        }
    }
}
