namespace Gestor
{
    /// <summary>
    /// Textos da tela principal por grupo e item: os valores que os números representam estão
    /// ocultos. Cada par devolve o padrão do tipo (null).
    /// </summary>
    public static class FormularioPrincipal
    {
        public static string GetTexto(int grupo, int item) { return null; }
    }
}
