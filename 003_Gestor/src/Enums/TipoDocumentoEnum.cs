namespace Gestor.Enums
{
    /// <summary>
    /// Taxpayer document kind.
    /// </summary>
    public enum TipoDocumentoEnum
    {
        CNPJ,
        CPF
    }
}
