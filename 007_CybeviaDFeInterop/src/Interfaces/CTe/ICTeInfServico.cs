namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    /// <summary>
    /// Service description and total cargo weight.
    /// </summary>
    public interface ICTeInfServico
    {

        string xDesc { get; set; }

        /// <summary>
        /// Peso total dos volumes
        /// </summary>
        decimal qCarga { get; set; }


    }
}
