using Gestor.Modelos;

namespace Gestor.Infrastructure.Bootstrap
{
    public static class ConfiguracaoValidator
    {
        public static bool EstaConfigurada(Configuracao configuracao)
        {
            // A configuration counts as complete only when it exists, has a non-empty CnpjCpf and
            // has a Cliente.
            return configuracao != null && !string.IsNullOrEmpty(configuracao.CnpjCpf) && configuracao.Cliente != null;
        }
    }
}
