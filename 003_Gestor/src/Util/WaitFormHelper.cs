using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;

namespace Gestor.Ferramentas
{
    /// <summary>Abre e fecha a tela de espera pelo SplashScreenManager (chamado por Splash).</summary>
    public static class WaitFormHelper
    {
        public static void ShowWaitForm(Form parentForm, Type tipoTela, bool fadeIn, bool fadeOut)
        {
            SplashScreenManager.ShowForm(parentForm, tipoTela, fadeIn, fadeOut);
        }

        public static void CloseWaitForm(bool erroSeFechada)
        {
            SplashScreenManager.CloseForm(erroSeFechada);
        }
    }
}
