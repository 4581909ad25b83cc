namespace Gestor.Enums
{
    public enum ImportacaoXMLTipoCalculoEnum
    {
        /// <summary>
        /// Starts at 1, so a default value of 0 matches no member.
        /// </summary>
        NaoAlterar = 1,
        AlterarCustoLucro = 2,
        AlterarCustoVenda = 3
    }
}
