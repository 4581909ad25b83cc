namespace Gestor.Enums
{
    /// <summary>
    /// Resposta sim/não de uma tela (frmPermissaoAcesso.PermissaoLiberada); Nao é o padrão.
    /// </summary>
    public enum TipoRetornoBoleano
    {
        Nao,
        Sim
    }
}
