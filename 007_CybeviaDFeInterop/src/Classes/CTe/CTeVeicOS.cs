using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    /// <summary>
    /// Identifies the vehicle by plate, RENAVAM and state.
    /// </summary>
    public class CTeVeicOS : ICTeVeicOS
    {
        /// <summary>
        /// Placa do Veículo
        /// </summary>
        public string placa { get; set; }

        public string RENAVAM { get; set; }

        /// <summary>
        /// UF = Sigla da UF.
        /// </summary>
        public string UF { get; set; }
    }
}
