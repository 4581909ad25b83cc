using System;

namespace Gestor.Negocio.Idioma
{
    /// <summary>
    /// Textos das mensagens que frmSelecionarCliente mostra.
    /// </summary>
    public static class Mensagens
    {
        public static string ClienteSincronizadoPergunta { get { throw new NotSupportedException("Mensagens.ClienteSincronizadoPergunta não está oculto, mas nada no código diz o que faz."); } }
        public static string ClienteSincronizadoTitulo { get { throw new NotSupportedException("Mensagens.ClienteSincronizadoTitulo não está oculto, mas nada no código diz o que faz."); } }
    }
}
