/*
 * Reads and writes string settings addressed by section and key; a read can pass a fallback value,
 * null if omitted.
 */
namespace Gestor.Abstractions
{
    public interface IConfigStore
    {
        string Ler(string secao, string chave, string defaultValue = null);
        void Gravar(string secao, string chave, string valor);
    }
}
