namespace Gestor.Controllers
{
    /// <summary>
    /// Textos das regras de tributação pedidos pelo número: são os da tabela oculta de textos
    /// (Singletons.StringTable), que devolve o padrão do tipo.
    /// </summary>
    public static class RegimeTributarioController
    {
        public static string Recurso(int indice) { return Singletons.StringTable.GetString(indice); }
    }
}
