using Cybevia.Consulta.Interop.Interfaces;

namespace Cybevia.Consulta.Classes
{
    /// <summary>
    /// Person data filled from a CPF look-up.
    /// </summary>
    public class DadosPessoa : IDadosPessoa
    {
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string DataNascimento { get; set; }
        public string Situacao { get; set; }
    }
}
