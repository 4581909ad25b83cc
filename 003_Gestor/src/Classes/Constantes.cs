using Singletons;

namespace Gestor
{
    /// <summary>
    /// Números e textos ocultos pedidos pelo índice sob o nome Constantes: são as tabelas ocultas
    /// (Singletons.IntConstants e StringTable), que devolvem o padrão do tipo.
    /// </summary>
    public static class Constantes
    {
        public static int Inteiro(int indice) { return IntConstants.GetIndex(indice); }
        public static float Real(int indice) { return IntConstants.GetFloat(indice); }
        public static string Texto(int indice) { return StringTable.GetString(indice); }
    }
}
