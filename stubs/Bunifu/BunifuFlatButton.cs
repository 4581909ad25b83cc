// Stand-in for the Bunifu UI controls (the real ones can't be had here): a flat WinForms button
// that shows its text, raises Click and keeps the look settings the designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    public class BunifuFlatButton : Button
    {
        public BunifuFlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        public bool Active { get; set; }
        public Color Activecolor { get; set; }
        public int BorderRadius { get; set; }

        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }

        public Color DisabledColor { get; set; }
        public Color Iconcolor { get; set; }
        public Image Iconimage { get; set; }
        public Image Iconimage_right { get; set; }
        public Image Iconimage_right_Selected { get; set; }
        public Image Iconimage_Selected { get; set; }
        public int IconMarginLeft { get; set; }
        public int IconMarginRight { get; set; }
        public bool IconRightVisible { get; set; }
        public double IconRightZoom { get; set; }
        public bool IconVisible { get; set; }
        public double IconZoom { get; set; }
        public bool IsTab { get; set; }

        public Color Normalcolor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color OnHovercolor { get; set; }
        public Color OnHoverTextColor { get; set; }
        public bool selected { get; set; }

        public Color Textcolor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public Font TextFont
        {
            get { return Font; }
            set { Font = value; }
        }
    }
}
