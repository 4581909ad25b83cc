// Stand-in for the Bunifu UI controls (the real ones can't be had here): a WinForms text box that
// holds its text and keeps the look settings the designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.UI.WinForms.BunifuTextbox
{
    public class BunifuTextBox : TextBox
    {
        public enum _Style
        {
            Material,
            Bunifu
        }

        public _Style Style { get; set; }

        public Color BorderColorActive { get; set; }
        public Color BorderColorDisabled { get; set; }
        public Color BorderColorHover { get; set; }
        public Color BorderColorIdle { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }

        public new Font DefaultFont
        {
            get { return Font; }
            set { Font = value; }
        }

        /// <summary>Text the box starts with.</summary>
        public string DefaultText
        {
            get { return Text; }
            set { Text = value; }
        }

        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Image IconLeft { get; set; }
        public Image IconRight { get; set; }
        public Cursor IconLeftCursor { get; set; }
        public Cursor IconRightCursor { get; set; }
        public int IconPadding { get; set; }
        public int TextMarginLeft { get; set; }
        public string TextPlaceholder { get; set; }
    }
}
