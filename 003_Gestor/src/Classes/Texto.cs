namespace Gestor
{
    /// <summary>
    /// Textos ocultos por número, como StringTable: ficam ocultos (valor padrão).
    /// </summary>
    public static class Texto
    {
        public static string get(int indice) { return null; }
    }
}
