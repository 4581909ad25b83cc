/*
 * A cargo unit with a DFeUnidTranspCargaEnum type, an identifier string and a decimal qtdRat. It
 * matches ICTeInfUnidCarga field for field.
 */
using System;

using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeInfUnidTranspUnidadeCarga
    {
		#region Properties
		DFeUnidTranspCargaEnum tpUnidCarga { get; set; }
		String idUnidCarga { get; set; }
		decimal qtdRat { get; set; }
		#endregion Properties
    }
}
