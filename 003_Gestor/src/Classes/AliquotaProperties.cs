namespace Gestor.Modelos
{
    /// <summary>
    /// Nomes das propriedades de TributoAliquota usados nas consultas Criteria.
    /// </summary>
    public static class AliquotaProperties
    {
        public const string Tributo = "Tributo";
        public const string UF = "UF";
    }
}
