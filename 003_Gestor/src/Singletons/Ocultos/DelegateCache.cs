// Delegados guardados pelos chamadores (campos) e os métodos que eles apontam (Instance): os corpos desses
// métodos estão ocultos, por isso cada um lança Oculto.Chamada.
namespace Singletons
{
    internal static partial class DelegateCache
    {
        public static readonly Metodos Instance = new Metodos();

        internal sealed partial class Metodos
        {
        }
    }

    internal static partial class PredicateCache
    {
        public static readonly Metodos Instance = new Metodos();
        public static readonly Metodos DocumentPredicates = Instance;

        internal sealed partial class Metodos
        {
        }
    }

    internal static partial class Predicates
    {
        public static readonly Metodos Instance = new Metodos();

        internal sealed partial class Metodos
        {
        }
    }

    internal static partial class AmountCache
    {
        public static readonly Metodos Instance = new Metodos();

        internal sealed partial class Metodos
        {
        }
    }
}
