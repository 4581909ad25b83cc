// Stand-in for Boleto2Net (bank slips), the real one can't be had here: the attribute namespace
// that Gestor aliases (using BoletoAttributes = Boleto2Net.Attributes).
using System;

namespace Boleto2Net.Attributes
{
    /// <summary>Marks a wallet code ("09", "17/019" ...) on a type.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CarteiraCodigoAttribute : Attribute
    {
        public CarteiraCodigoAttribute(string codigo) { Codigo = codigo; }
        public string Codigo { get; }
    }
}
