namespace Gestor
{
    /// <summary>
    /// Registro de erros e conversão pedidos sob o nome Global; repassa a Log e a Funcoes.
    /// </summary>
    public static class Global
    {
        public static void GravarErro(System.Exception ex, params object[] dados) { Gestor.Log.GravarErro(ex, dados); }

        public static class Log
        {
            public static void GravarErros(System.Exception ex, params object[] dados) { Gestor.Log.GravarErros(ex, dados); }
        }

        public static class Conversor
        {
            public static bool TentarConverter(string texto, out decimal valor) { return Funcoes.RetDecimalSQL(texto, out valor); }
        }
    }
}
