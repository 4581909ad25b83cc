using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Gestor.Classes
{
    /// <summary>Abre um endereço no navegador padrão do sistema (frmNavegador).</summary>
    public static class UtilComercio
    {
        public static void AbrirLinkNavegadorPadrao(Form dono, string url)
        {
            Process.Start(url);
        }
    }
}

namespace Gestor
{
    /// <summary>Registra a exceção de uma tela com os dados do evento (ExceptionLogger); quem chama a relança.</summary>
    public static class ExceptionUtil
    {
        public static void Trata(Exception ex, params object[] dados)
        {
            Singletons.ExceptionLogger.LogError(ex, dados);
        }
    }
}
