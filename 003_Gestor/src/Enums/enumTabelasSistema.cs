namespace Gestor.Enums
{
    /// <summary>
    /// Tabelas do sistema com controle de versão do XML.
    /// </summary>
    public enum enumTabelasSistema
    {
        cteeventos
    }
}
