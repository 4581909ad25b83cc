// Stand-in for the Bunifu UI controls (the real ones can't be had here): a WinForms button that
// shows its text, raises Click and keeps the look settings the designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.UI.WinForms.BunifuButton
{
    public class BunifuButton : Button
    {
        public class StateProperties
        {
            public Color BorderColor { get; set; }
            public int BorderRadius { get; set; }
            public int BorderThickness { get; set; }
            public Color FillColor { get; set; }
            public Image IconLeftImage { get; set; }
            public Image IconRightImage { get; set; }
        }

        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }

        public int ButtonTextMarginLeft { get; set; }
        public Color DisabledBorderColor { get; set; }
        public Color DisabledFillColor { get; set; }
        public Color DisabledForecolor { get; set; }
        public Cursor IconLeftCursor { get; set; }
        public Cursor IconRightCursor { get; set; }
        public int IconMarginLeft { get; set; }
        public Color IdleBorderColor { get; set; }
        public int IdleBorderRadius { get; set; }
        public int IdleBorderThickness { get; set; }

        public Color IdleFillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Image IdleIconLeftImage { get; set; }
        public Image IdleIconRightImage { get; set; }
        public StateProperties onHoverState { get; set; } = new StateProperties();
    }
}
