/*
 * A named step whose Executar method receives the shared IBootstrapContext.
 */
namespace Gestor.Abstractions
{
    public interface IBootstrapStep
    {
        string Nome { get; }
        void Executar(IBootstrapContext contexto);
    }
}
