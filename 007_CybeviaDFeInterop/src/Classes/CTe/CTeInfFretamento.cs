using System;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    /// <summary>
    /// Charter details: the charter type and the vehicle's departure date and time.
    /// </summary>
    public class CTeInfFretamento : ICTeInfFretamento
    {
        /// <summary>
        /// Tipo do Fretamento
        /// </summary>
        public string tpFretamento { get; set; }

        /// <summary>
        /// Dia e Hora da partida do veículo.
        /// </summary>
        public DateTime dhViagem { get; set; }

    }
}
