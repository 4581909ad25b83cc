namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    /// <summary>
    /// Vehicle plate, RENAVAM and state.
    /// </summary>
    public interface ICTeVeicOS
    {

        /// <summary>
        /// Placa do Veículo
        /// </summary>
        string placa { get; set; }

        string RENAVAM { get; set; }

        /// <summary>
        /// UF = Sigla da UF.
        /// </summary>
        string UF { get; set; }
    }
}
