namespace Singletons
{
    /// <summary>
    /// Tabela de textos ocultos: os valores que os números representam estão ocultos.
    /// Cada número devolve o padrão do tipo (null).
    /// </summary>
    public static partial class StringTable
    {
        public static string GetString(int indice) { return null; }
    }
}
