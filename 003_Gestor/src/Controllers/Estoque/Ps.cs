namespace Gestor.Controllers.Estoque
{
    /// <summary>
    /// Separador que os controllers de estoque põem entre as partes do SQL que montam.
    /// </summary>
    public static class Ps
    {
        public const string Dp = " ";
    }
}
