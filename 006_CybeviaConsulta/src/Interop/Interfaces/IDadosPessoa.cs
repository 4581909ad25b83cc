/*
 * Holds a person's lookup result as four settable strings, birth date included as text.
 */
namespace Cybevia.Consulta.Interop.Interfaces
{
    public interface IDadosPessoa
    {
        string Nome { get; set; }
        string CPF { get; set; }
        string DataNascimento { get; set; }
        string Situacao { get; set; }
    }
}
