namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    /// <summary>
    /// Drawback and indirect export data for a single item.
    /// </summary>
    public interface INFeDetExport
    {
        /// <summary>
        /// Número do ato concessório de Drawback
        /// </summary>
        string nDraw { get; set; }

        /// <summary>
        /// Grupo de informações de exportação indireta
        /// </summary>
        INFeExportInd exportInd { get; set; }
    }
}
