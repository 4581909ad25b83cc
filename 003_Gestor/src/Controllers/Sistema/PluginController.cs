using System;
using Gestor.Classes;

namespace Gestor.Controllers.Sistema
{
    /// <summary>
    /// Plugins do sistema (o de envio de e-mail). O plugin é um serviço de fora que não pode ser tido:
    /// nenhum está carregado, e quem chama segue o seu caminho de "plugin em branco".
    /// </summary>
    public static class PluginController
    {
        /// <summary>
        /// Quantos plugins foram carregados (0: nenhum configurado).
        /// </summary>
        public static int CarregarPlugin()
        {
            return 0;
        }

        public static string UrlEmailEnvio()
        {
            throw new NotSupportedException("PluginController.UrlEmailEnvio não está oculto, mas nada no código diz o que faz.");
        }

        public static void EnviarEmail(string emailSistema, DadosEnvioEmail dadosEmail)
        {
            throw new NotSupportedException("PluginController.EnviarEmail não está oculto, mas nada no código diz o que faz.");
        }
    }
}
