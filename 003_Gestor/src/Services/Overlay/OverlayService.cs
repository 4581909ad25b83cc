/*
 * Shows and hides a DevExpress overlay form over the control given at construction. Show stores
 * the handle that Hide later closes, so Hide expects an earlier Show.
 */
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;

namespace Gestor.Services.Overlay
{
    public class OverlayService : IOverlayService
    {
        internal IOverlaySplashScreenHandle handle;
        internal Control parentControl;

        public OverlayService(Control control)
        {
            parentControl = control;
        }

        public void Hide()
        {
            SplashScreenManager.CloseOverlayForm(handle);
        }

        public void Show()
        {
            handle = SplashScreenManager.ShowOverlayForm(parentControl);
        }
    }
}
