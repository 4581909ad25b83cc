/*
 * Pairs a VendedorMercos with a VendedorCybeviaId that may be null.
 */
using System;

namespace Gestor.Modelos.Mercos.Integracao
{
    public class IntegracaoVendedoresMercos
    {
        public VendedorMercos VendedorMercos { get; set; }

        public Int32? VendedorCybeviaId { get; set; }
    }
}
