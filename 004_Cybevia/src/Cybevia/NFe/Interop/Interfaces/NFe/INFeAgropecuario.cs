namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    /// <summary>
    /// XML [I81]
    /// </summary>
    public interface INFeAgropecuario
    {
        /// <summary>
        /// Informações individualizadas do responsável técnico para cada receituário
        /// </summary>
        INFeAgroDefensivo[] NFeAgroDefensivo { get; set; }

        /// <summary>
        /// Identificação do Produtor rural e da guia de transito
        /// </summary>
        INFeAgroGuiaTransito NFeAgroGuiaTransito { get; set; }
    }
}
