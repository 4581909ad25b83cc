using System;
using System.IO;
using System.Windows.Forms;
using Gestor.Ferramentas;
using Singletons;

namespace Gestor
{
    /// <summary>
    /// O registro de erros e o aviso de espera que o assistente de configuração chama sob o nome FuncoesGlobais:
    /// fazem o trabalho de ExceptionLogger e do painel de Splash.
    /// </summary>
    internal static class FuncoesGlobais
    {
        public static void Excepcao(Exception ex, params object[] dados) { ExceptionLogger.Log(ex, dados); }

        public static void MostrarAguarde(Form form, string texto) { form.ExibirPainel(texto); }

        public static void AtualizarAguarde(string texto) { Splash.AlterarTexto(texto); }

        public static void FecharAguarde(Form form) { form.FecharPainel(); }

        /// <summary>
        /// A pasta Downloads do usuário (onde o instalador do banco é procurado).
        /// </summary>
        public static string GetDownloadsPathWindows()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
        }
    }

    public static partial class Funcoes
    {
        /// <summary>
        /// Marcas gerais do fluxo: o assistente de configuração liga AbortarFluxoSemMensagemDeErro ao conectar.
        /// </summary>
        public static class Geral
        {
            public static bool AbortarFluxoSemMensagemDeErro;
        }
    }
}
