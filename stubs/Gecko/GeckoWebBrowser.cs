// Stand-in for the Gecko browser control library (the real one can't be had here: it is a whole
// browser engine). The control shows the address it was sent to and raises the navigation events
// in their order; it renders no page.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gecko
{
    public static class Xpcom
    {
        public static bool IsInitialized { get; private set; }
        public static string ProfileDirectory { get; private set; }

        /// <summary>Records the runtime folder; there is no engine to start.</summary>
        public static void Initialize(string binDirectory)
        {
            ProfileDirectory = binDirectory;
            IsInitialized = true;
        }
    }

    public class GeckoDomEventArgs : EventArgs
    {
        public GeckoDomEventArgs(string type) { Type = type; }
        public string Type { get; }
        public bool Handled { get; set; }
    }

    public delegate void GeckoDomEventHandler(object sender, GeckoDomEventArgs e);

    public class GeckoNavigatingEventArgs : EventArgs
    {
        public GeckoNavigatingEventArgs(Uri uri) { Uri = uri; }
        public Uri Uri { get; }
        public bool Cancel { get; set; }
    }

    public class GeckoNavigatedEventArgs : EventArgs
    {
        public GeckoNavigatedEventArgs(Uri uri) { Uri = uri; }
        public Uri Uri { get; }
    }

    public class GeckoWebBrowser : Control
    {
        public bool DisableWmImeSetContext { get; set; }
        public bool UseHttpActivityObserver { get; set; }

        public Uri Url { get; private set; }

        public event GeckoDomEventHandler DomClick;
        public event EventHandler<GeckoNavigatingEventArgs> Navigating;
        public event EventHandler<GeckoNavigatedEventArgs> DocumentCompleted;

        public GeckoWebBrowser()
        {
            BackColor = Color.White;
        }

        /// <summary>Raises Navigating; unless cancelled, takes the address, shows it and raises
        /// DocumentCompleted.</summary>
        public bool Navigate(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                uri = new Uri("http://" + url);

            var navegando = new GeckoNavigatingEventArgs(uri);
            Navigating?.Invoke(this, navegando);
            if (navegando.Cancel)
                return false;

            Url = uri;
            Text = uri.ToString();
            Invalidate();
            DocumentCompleted?.Invoke(this, new GeckoNavigatedEventArgs(uri));
            return true;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DomClick?.Invoke(this, new GeckoDomEventArgs("click"));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
