/*
 * IOverlayService declares two parameterless calls, Show and Hide, and neither returns a value.
 */
using System.Runtime.CompilerServices;

namespace Gestor.Services.Overlay
{
    public interface IOverlayService
    {
        void Show();
        void Hide();
    }
}
