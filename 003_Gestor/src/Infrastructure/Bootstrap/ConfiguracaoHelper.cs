using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// A versão do sistema gravada na configuração (Configuracao.VersaoDB) e a marca de adaptação do schema.
    /// </summary>
    public static class ConfiguracaoHelper
    {
        public static void SetSistemaVersao(Configuracao configuracao, int versao)
        {
            configuracao.VersaoDB = versao;
        }

        public static void SetAtualizarSchema(Configuracao configuracao, bool atualizar)
        {
            configuracao.AtualizarSchema = atualizar;
        }
    }

    public static partial class AppHelper
    {
        public static int GetSistemaVersao(Configuracao configuracao)
        {
            return configuracao.VersaoDB;
        }
    }
}
