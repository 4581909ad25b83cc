namespace Gestor
{
    /// <summary>
    /// Textos ocultos de Util.cs: os valores que os números representam estão ocultos.
    /// Cada número devolve o padrão do tipo (null).
    /// </summary>
    internal static class StringExt
    {
        public static string Get(int indice) { return null; }
    }
}
