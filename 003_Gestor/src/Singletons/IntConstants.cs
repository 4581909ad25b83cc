namespace Singletons
{
    /// <summary>
    /// Tabela de números ocultos: os valores que os índices representam estão ocultos.
    /// Cada índice devolve o padrão do tipo (0).
    /// </summary>
    public static partial class IntConstants
    {
        public static int GetIndex(int indice) { return 0; }
        public static int GetValue(int indice) { return 0; }
        public static float GetFloat(int indice) { return 0f; }
        public static float GetSingle(int indice) { return 0f; }
        public static double GetDouble(int indice) { return 0d; }
        public static int GetConstant(int indice) { return 0; }
        public static float cd77bb08ea5e8fefc29800f5fd1f81177(int indice) { return 0f; }
    }
}
