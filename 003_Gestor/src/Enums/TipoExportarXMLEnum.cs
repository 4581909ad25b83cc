namespace Gestor.Enums
{
    /// <summary>
    /// XML export target: a directory, a compressed file, or both.
    /// </summary>
    public enum TipoExportarXMLEnum
    {
        Diretorio,
        Compactado,
        Ambos,
        assinados,
        autorizados,
        todos,
        NFeCTe
    }
}
