/*
 * Declares an empty class with no fields, properties or behavior.
 */
namespace Gestor.Modelos
{
    public class ConfiguracaoLocal
    {
        public ConfiguracaoLocal()
        {
        }
    }
}
