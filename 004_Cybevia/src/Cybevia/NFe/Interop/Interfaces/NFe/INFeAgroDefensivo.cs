namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    /// <summary>
    /// One entry for each prescription in the agricultural group.
    /// </summary>
    public interface INFeAgroDefensivo
    {
        /// <summary>
        /// Número do receituário fitossanitário
        /// </summary>
        string nReceituario { get; set; }

        /// <summary>
        /// CPF do responsável técnico pelo receituário
        /// </summary>
        string CPFRespTec { get; set; }
    }
}
