using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    /// <summary>
    /// Charter type and the date and time the vehicle departs.
    /// </summary>
    public interface ICTeInfFretamento
    {
        /// <summary>
        /// Tipo do Fretamento
        /// </summary>
        string tpFretamento { get; set; }

        /// <summary>
        /// Dia e Hora da partida do veículo.
        /// </summary>
        DateTime dhViagem { get; set; }

    }
}
