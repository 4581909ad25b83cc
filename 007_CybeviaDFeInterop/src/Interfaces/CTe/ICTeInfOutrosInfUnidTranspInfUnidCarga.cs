/*
 * A cargo unit with a DFeUnidTranspCargaEnum type, a text identifier and a decimal qtdRat. It has
 * the same shape as ICTeInfUnidCarga and ICTeInfUnidTranspUnidadeCarga.
 */
using System;

using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeInfOutrosInfUnidTranspInfUnidCarga
    {
		#region Properties
		DFeUnidTranspCargaEnum tpUnidCarga { get; set; }
		String idUnidCarga { get; set; }
		decimal qtdRat { get; set; }
		#endregion Properties
    }
}
