namespace Cybevia.Framework.Base
{
    /// <summary>Extensões do framework; o Gestor só a importa como alias (K).</summary>
    public static class Extensoes
    {
    }
}
