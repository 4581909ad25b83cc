namespace Gestor.Enums
{
    public enum TipoCalculoProdutoUnidadeEnum
    {
        /// <summary>
        /// Starts at 1, so a default value of 0 matches no member.
        /// </summary>
        Multiplicar = 1,
        Dividir = 2
    }
}
