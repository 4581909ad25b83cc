using Singletons;

namespace Gestor
{
    /// <summary>
    /// Textos por número: os mesmos textos ocultos de StringTable, aos quais repassa.
    /// </summary>
    public static class HelperIdioma
    {
        public static string GetValue(int indice) { return StringTable.GetString(indice); }
    }
}
