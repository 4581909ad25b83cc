namespace Gestor.Enums
{
    /// <summary>
    /// Permission actions checked for each user.
    /// </summary>
    public enum TipoPermissaoEnum
    {
        Acessar,
        Alterar,
        Incluir,
        Excluir,
        Liberar
    }
}
