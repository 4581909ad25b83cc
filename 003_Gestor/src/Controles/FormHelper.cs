using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Gestor.Views.Core;

namespace Gestor.Controles
{
    /// <summary>
    /// Nomes sob os quais o Ext pede a tabela, as colunas e a espera com progresso: repassa ao GlobalUtilidades
    /// e ao SplashScreenManager do DevExpress.
    /// </summary>
    public static class FormHelper
    {
        public static string ObterNomeTabela(Type tipo) { return GlobalUtilidades.ObterNomeTabela(tipo); }

        public static string ObterColunas(Type tipo, string[] camposIgnorados, string prefixo) { return GlobalUtilidades.ObterColunasTabela(tipo, camposIgnorados, prefixo); }

        /// <summary>
        /// Executa a acao com a janela de espera aberta sobre o formulario; a janela fecha mesmo quando a acao falha.
        /// </summary>
        public static void ExecutarComProgresso(Form form, Action acao, string descricao)
        {
            SplashScreenManager.ShowDefaultWaitForm(form, false, false, string.Empty, descricao);
            try
            {
                acao();
            }
            finally
            {
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }
    }
}
