/*
 * Holds a single member, AlterarDescricao, which is value 0 and so also the default.
 */
namespace Gestor
{
    public enum ComandoSplashEnum
    {
        AlterarDescricao
    }
}
