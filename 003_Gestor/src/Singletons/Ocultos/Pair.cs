// Objeto de parâmetros (dois valores) de uma consulta cujos nomes estão ocultos:
// os nomes das propriedades que levariam os valores estão ocultos, por isso a construção lança Oculto.Chamada.
namespace Singletons
{
    internal sealed class Pair<T1, T2>
    {
        public Pair(T1 primeiro, T2 segundo) => throw Oculto.Chamada("Pair<T1, T2>");
    }
}
