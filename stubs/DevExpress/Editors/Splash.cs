// Stand-in for DevExpress WinForms (which can't be had here): splash screens, wait forms, overlays and the
// progress panel. A splash or wait form is a plain form shown without a modal loop on the calling thread;
// an overlay is a panel over its owner control that draws its painters' text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public enum WaitingAnimatorType { Default, Ring, Bar, Line }
    public enum SplashFormStartPosition { Default, Manual }
    public enum ParentFormState { Locked, Unlocked }

    public interface IOverlayWindowPainter { void Draw(Graphics graphics, Rectangle bounds); }
    public interface IOverlaySplashScreenHandle { void Close(); }

    public class OverlayTextPainter : IOverlayWindowPainter
    {
        public OverlayTextPainter() { }
        public OverlayTextPainter(string text) { Text = text; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; } = Color.Black;
        public void Draw(Graphics graphics, Rectangle bounds)
        {
            var r = new Rectangle(bounds.X, bounds.Y + bounds.Height / 2 + 10, bounds.Width, 40);
            TextRenderer.DrawText(graphics, Text ?? "", Font ?? Control.DefaultFont, r, Color, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak);
        }
    }
    public class OverlayImagePainter : IOverlayWindowPainter
    {
        public OverlayImagePainter(Image image) { Image = image; }
        public Image Image { get; set; }
        public void Draw(Graphics graphics, Rectangle bounds)
        {
            if (Image != null) graphics.DrawImage(Image, bounds.X + (bounds.Width - Image.Width) / 2, bounds.Y + (bounds.Height - Image.Height) / 2);
        }
    }
    public class OverlayWindowCompositePainter : IOverlayWindowPainter
    {
        readonly IOverlayWindowPainter[] painters;
        public OverlayWindowCompositePainter(params IOverlayWindowPainter[] painters) { this.painters = painters ?? new IOverlayWindowPainter[0]; }
        public void Draw(Graphics graphics, Rectangle bounds) { foreach (var p in painters) p?.Draw(graphics, bounds); }
    }

    class OverlayPanel : Control, IOverlaySplashScreenHandle
    {
        readonly IOverlayWindowPainter painter;
        public OverlayPanel(IOverlayWindowPainter painter, Color back)
        {
            this.painter = painter;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = back;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var b = new SolidBrush(Color.DimGray))
                for (int i = -1; i <= 1; i++) e.Graphics.FillEllipse(b, Width / 2 + i * 14 - 4, Height / 2 - 8, 8, 8);
            painter?.Draw(e.Graphics, ClientRectangle);
        }
        public void Close()
        {
            if (InvokeRequired) { Invoke(new Action(Close)); return; }
            var p = Parent; p?.Controls.Remove(this); Dispose();
        }
    }

    public class SplashScreenManager : Component
    {
        static SplashScreenManager defaultManager;
        Form form;
        readonly Form parent; readonly Type formType;
        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { parent = parentForm; formType = splashFormType; }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, int closingDelay) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
        public static SplashScreenManager Default => defaultManager;
        public bool IsSplashFormVisible => form != null && form.Visible;
        public Type ActiveSplashFormTypeInfo => form?.GetType();
        public int ClosingDelay { get; set; }
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }

        public void ShowWaitForm() { Open(parent, formType ?? typeof(DefaultWaitForm)); }
        public void CloseWaitForm() { CloseCore(); }
        public void SetWaitFormCaption(string caption) { OnUi(() => (form as XtraWaitForm.WaitForm)?.SetCaption(caption)); }
        public void SetWaitFormDescription(string description) { OnUi(() => (form as XtraWaitForm.WaitForm)?.SetDescription(description)); }
        public void SendCommand(Enum cmd, object arg) { OnUi(() => { (form as XtraWaitForm.WaitForm)?.ProcessCommand(cmd, arg); (form as SplashScreen)?.ProcessCommand(cmd, arg); }); }

        // Splash forms live on the thread of the application's first form; calls from other threads are passed there.
        static void OnUi(Action action)
        {
            var main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (main != null && main.IsHandleCreated && main.InvokeRequired) main.Invoke(action); else action();
        }

        void Open(Form owner, Type type)
        {
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired) { owner.Invoke(new Action(() => Open(owner, type))); return; }
            var main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (main != null && main.IsHandleCreated && main.InvokeRequired) { main.Invoke(new Action(() => Open(owner, type))); return; }
            CloseCore();
            form = (Form)Activator.CreateInstance(type);
            form.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            if (owner != null && owner.IsHandleCreated && owner.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(owner.Left + (owner.Width - form.Width) / 2, owner.Top + (owner.Height - form.Height) / 2);
                form.Show(owner);
            }
            else form.Show();
            form.Refresh();
            defaultManager = this;
        }
        void CloseCore()
        {
            if (form == null) return;
            if (form.IsHandleCreated && form.InvokeRequired) { form.Invoke(new Action(CloseCore)); return; }
            var f = form; form = null;
            if (!f.IsDisposed) { f.Close(); f.Dispose(); }
            if (defaultManager == this) defaultManager = null;
        }

        public static void ShowForm(Type splashFormType) { ShowForm(null, splashFormType, true, true, false); }
        public static void ShowForm(Form parentForm, Type splashFormType) { ShowForm(parentForm, splashFormType, true, true, false); }
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { ShowForm(parentForm, splashFormType, useFadeIn, useFadeOut, false); }
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (defaultManager != null && defaultManager.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been opened.");
                defaultManager.CloseCore();
            }
            new SplashScreenManager(parentForm, splashFormType, useFadeIn, useFadeOut).Open(parentForm, splashFormType);
        }
        public static void ShowDefaultWaitForm() { ShowDefaultWaitForm(null, null); }
        public static void ShowDefaultWaitForm(string caption, string description)
        {
            ShowForm(null, typeof(DefaultWaitForm), true, true, false);
            if (caption != null) Default?.SetWaitFormCaption(caption);
            if (description != null) Default?.SetWaitFormDescription(description);
        }
        public static void ShowDefaultWaitForm(Form parentForm, bool useFadeIn, bool useFadeOut, string caption, string description)
        {
            ShowForm(parentForm, typeof(DefaultWaitForm), useFadeIn, useFadeOut, false);
            if (caption != null) Default?.SetWaitFormCaption(caption);
            if (description != null) Default?.SetWaitFormDescription(description);
        }
        public static void CloseDefaultWaitForm() { CloseForm(false); }
        public static void CloseForm() { CloseForm(true); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (defaultManager == null) { if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form has not been opened."); return; }
            defaultManager.CloseCore();
        }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parent) { CloseForm(throwExceptionIfAlreadyClosed); }

        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, bool? fadeIn = null, bool? fadeOut = null, Color? backColor = null,
            Color? foreColor = null, int? opacity = null, Image image = null, IOverlayWindowPainter customPainter = null)
        {
            if (owner == null) return null;
            if (owner.IsHandleCreated && owner.InvokeRequired) return (IOverlaySplashScreenHandle)owner.Invoke(new Func<IOverlaySplashScreenHandle>(() => ShowOverlayForm(owner, fadeIn, fadeOut, backColor, foreColor, opacity, image, customPainter)));
            var panel = new OverlayPanel(customPainter, backColor ?? Color.FromArgb(235, 235, 235)) { Bounds = owner.ClientRectangle, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            owner.Controls.Add(panel);
            panel.BringToFront();
            panel.Refresh();
            return panel;
        }
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) { handle?.Close(); }
        protected override void Dispose(bool disposing) { if (disposing) CloseCore(); base.Dispose(disposing); }
    }

    public class SplashScreen : XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    class DefaultWaitForm : XtraWaitForm.WaitForm
    {
        readonly XtraWaitForm.ProgressPanel panel = new XtraWaitForm.ProgressPanel { Dock = DockStyle.Fill, Caption = "Please Wait", Description = "Loading ..." };
        public DefaultWaitForm() { ClientSize = new Size(246, 73); Controls.Add(panel); }
        public override void SetCaption(string caption) { panel.Caption = caption; }
        public override void SetDescription(string description) { panel.Description = description; }
    }
}

namespace DevExpress.XtraSplashForm
{
    public class SplashFormBase : XtraForm
    {
        public SplashFormBase() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraWaitForm
{
    public enum ShowFormOnTopMode { Default, ObsoleteAboveParent, AboveParent, AboveAll }

    public class WaitForm : XtraSplashForm.SplashFormBase
    {
        public WaitForm() { ClientSize = new Size(246, 73); }
        public ShowFormOnTopMode ShowOnTopMode { get { return mode; } set { mode = value; TopMost = value == ShowFormOnTopMode.AboveAll; } }
        ShowFormOnTopMode mode;
        // Finds the form's progress panel (if any) so caption and description reach it.
        ProgressPanel Panel { get { foreach (Control c in Controls) if (c is ProgressPanel p) return p; return null; } }
        public virtual void SetCaption(string caption) { var p = Panel; if (p != null) p.Caption = caption; }
        public virtual void SetDescription(string description) { var p = Panel; if (p != null) p.Description = description; }
        public override void ProcessCommand(Enum cmd, object arg) { }
    }

    // Caption and description over a marquee bar.
    public class ProgressPanel : Control
    {
        readonly Label caption = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 22, TextAlign = System.Drawing.ContentAlignment.BottomLeft };
        readonly Label description = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 20, TextAlign = System.Drawing.ContentAlignment.TopLeft };
        readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Left, Width = 40, MarqueeAnimationSpeed = 60 };
        readonly Panel texts = new Panel { Dock = DockStyle.Fill };
        public ProgressPanel()
        {
            caption.Font = new Font(Control.DefaultFont.FontFamily, 11f);
            texts.Controls.Add(description); texts.Controls.Add(caption);
            Controls.Add(texts); Controls.Add(bar);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption.Changed += (s, e) => AppearanceCaption.ApplyTo(caption);
            AppearanceDescription.Changed += (s, e) => AppearanceDescription.ApplyTo(description);
            Caption = "Please Wait"; Description = "Loading ...";
        }
        protected override Size DefaultSize => new Size(246, 66);
        public string Caption { get { return caption.Text; } set { caption.Text = value; } }
        public string Description { get { return description.Text; } set { description.Text = value; } }
        public bool ShowCaption { get { return caption.Visible; } set { caption.Visible = value; } }
        public bool ShowDescription { get { return description.Visible; } set { description.Visible = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public XtraSplashScreen.WaitingAnimatorType AnimationType { get; set; }
        public int AnimationSpeed { get; set; }
        public int AnimationElementCount { get; set; }
        public int ImageHorzOffset { get; set; }
        public bool AutoHeight { get; set; }
        public bool AutoWidth { get; set; }
        public bool ShowPanel { get; set; } = true;
        public bool Stretched { get; set; }
        public int LineAnimationElementHeight { get; set; }
        public int CaptionToDescriptionDistance { get; set; }
        public int ContentAlignment { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public Image Image { get; set; }
        public bool UseMarqueeStyle { get; set; }
    }
}
