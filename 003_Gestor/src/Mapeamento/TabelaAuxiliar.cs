namespace Gestor.Mapeamento
{
    /// <summary>
    /// Nomes das tabelas auxiliares que os mapas dão em Table(...): o nome da classe, como o NHibernate
    /// os daria sem Table.
    /// </summary>
    public static class TabelaAuxiliar
    {
        public const string Pais = "Pais";
        public const string NotaFiscalReboque = "NotaFiscalReboque";
    }
}
