// Objeto de parâmetros de uma consulta cujos nomes estão ocultos: o nome da
// propriedade que levaria o valor está oculto, por isso a construção lança Oculto.Chamada.
namespace Singletons
{
    internal sealed class Holder<T>
    {
        public Holder(T valor) => throw Oculto.Chamada("Holder<T>");
    }
}
