using Gestor.Modelos;

namespace Gestor.Infrastructure.Bootstrap
{
    public static class ConfiguracaoValidator
    {
        public static bool EstaConfigurada(Configuracao configuracao)
        {
            // A configuration counts as complete only when it exists, has a non-empty CNPJ_CPF and
            // has a ClientePadrao.
            return configuracao != null && !string.IsNullOrEmpty(configuracao.CNPJ_CPF) && configuracao.ClientePadrao != null;
        }
    }
}
