namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    /// <summary>
    /// Type, state, series and number are all kept as text.
    /// </summary>
    public interface INFeAgroGuiaTransito
    {
        /// <summary>
        /// Tipo de Guia de Trânsito 1-GTA, 2-Guia florestal...
        /// </summary>
        string tpGuia { get; set; }

        /// <summary>
        /// UF da Guia
        /// </summary>
        string UFGuia { get; set; }

        /// <summary>
        /// Série da Guia
        /// </summary>
        string serieGuia { get; set; }

        /// <summary>
        /// Número da Guia
        /// </summary>
        string nGuia { get; set; }
    }
}
