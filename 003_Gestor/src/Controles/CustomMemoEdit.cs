/*
 * Wraps a memo editor that upper-cases input, with a small label docked below it showing a live
 * character count. Focusing the control or changing its text rebuilds the label. When a minimum is
 * set, the label takes one color below it and another once it is reached.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Controles
{
    public partial class CustomMemoEdit : XtraUserControl
    {
        /// <summary>
        /// Zero or less means no minimum; ReportarMensagens only checks it when positive.
        /// </summary>
        private int MinimoCaracteresField;
       
        public CustomMemoEdit()
        {
            InitializeComponent();
        }
        public int MinLength
        {
            get
            {
                return MinimoCaracteresField;
            }
            set
            {
                MinimoCaracteresField = value;
            }
        }
        public int MaxLength
        {
            get
            {
                return TxtMemoEdit.Properties.MaxLength;
            }
            set
            {
                TxtMemoEdit.Properties.MaxLength = value;
            }
        }
        public string Text
        {
            get
            {
                return TxtMemoEdit.Text;
            }
            set
            {
                TxtMemoEdit.Text = value;
            }
        }
        /// <summary>
        /// With 3 characters, a maximum of 10 and a minimum of 5, this shows "Contagem: 3/10,
        /// Mínimo: 5" in the below-minimum color. With no minimum, the color is left unchanged.
        /// </summary>
        private void ReportarMensagens()
        {

            var contagem = $"Contagem: {TxtMemoEdit.Text.Length}/{MaxLength}";

            if (MinLength > 0)
            {
                contagem = String.Concat(contagem, $", Mínimo: {MinLength}");
            }

            LblAviso.Text = contagem;

            if (MinLength > 0)
            {
                if (TxtMemoEdit.Text.Length < MinLength)
                {
                    LblAviso.Appearance.ForeColor = Color.FromArgb(229, 83, 36);
                    return;
                }

                LblAviso.Appearance.ForeColor = Color.FromArgb(46, 204, 113);
            }
        }
        private void MemoEdit_GotFocus(object sender, EventArgs e)
        {
            ReportarMensagens();
        }

        private void MemoEdit_Leave(object sender, EventArgs e)
        {

        }
        private void MemoEdit_TextChanged(object sender, EventArgs e)
        {
            ReportarMensagens();
        }
    }
}
