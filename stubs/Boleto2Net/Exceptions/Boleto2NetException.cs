// Stand-in for Boleto2Net (bank slips), the real one can't be had here: the error the slip checks throw.
using System;

namespace Boleto2Net.Exceptions
{
    public class Boleto2NetException : Exception
    {
        public Boleto2NetException(string mensagem) : base(mensagem) { }
        public Boleto2NetException(string mensagem, Exception interna) : base(mensagem, interna) { }
    }
}
