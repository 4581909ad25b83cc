/*
 * An about window that shows the application version, the database version, the server and the
 * port, plus a line of five yes/no indicators. InitializeComponent builds the labels and reads
 * every font, position, size and index from IntConstants at fixed offsets. The Load handler then
 * fills in the data values. Each method logs any exception and rethrows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gestor.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public class frmSobre : JanelaSemDados
    {
        private IContainer components;
        private Label lblAppName;
        private Label lblLegenda1;
        private Label lblLegenda2;
        private Label lblLegenda3;
        private Label lblVersaoLocal;
        private Label lblVersaoDB;
        private Label lblLegenda4;
        private Label lblLegenda5;
        private Label lblLegenda6;
        private Label lblServidor;
        private Label lblInstancia;
        private Label lblLegenda7;
        private LabelControl lblCopyright;

        public frmSobre()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns a flag into one of two table strings: true reads entry 251037 and false reads
        /// entry 250974.
        /// </summary>
        private static string TextoIndicador(bool valor)
        {
            return StringTable.GetString(valor ? 251037 : 250974);
        }

        private void frmSobre_Load(object sender, EventArgs e)
        {
            LabelControl lb = null;
            try
            {
                lblVersaoLocal.Text = AppInfo.VersaoApp;
                // VersaoDB is passed by ref, so this call can update the shared AppInfo field as
                // well as return the label text.
                lblVersaoDB.Text = AppInfo.GetVersaoDBFromSys(ref AppInfo.VersaoDB);
                lblServidor.Text = SessionFactory.Servidor;
                lblInstancia.Text = SessionFactory.Porta;

                // lb is set just before the text is built, so the catch logs this label; a failure
                // on an earlier line logs null.
                lb = lblCopyright;
                // The label's current Text stays as the prefix, and the five holder results are
                // placed between the table strings.
                lb.Text = string.Concat(new string[]
                {
                    lb.Text,
                    StringTable.GetString(250963), TextoIndicador(InstanceHolder11814.Invoke()),
                    StringTable.GetString(251100), TextoIndicador(SingletonHolder10510.Invoke()),
                    StringTable.GetString(251135), TextoIndicador(InstanceHolder11810.Invoke()),
                    StringTable.GetString(251168), TextoIndicador(MarkerSlot080.Invoke()),
                    StringTable.GetString(251215), TextoIndicador(Holder0336.Invoke()),
                    StringTable.GetString(251254)
                });
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, lb);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Reads ten values spaced 4 apart starting at indice. For indice 165156, the font size is
        /// at 165160 and the location at 165176 and 165180. Each caller's indice is 40 above the
        /// previous one, so the blocks do not overlap.
        /// </summary>
        private static void ConfigurarRotulo(Label label, int indice, int nome, int texto)
        {
            label.AutoSize = IntConstants.GetIndex(indice) != 0;
            label.Font = new Font(StringTable.GetString(3596), IntConstants.GetSingle(indice + 4), (FontStyle)IntConstants.GetIndex(indice + 8), (GraphicsUnit)IntConstants.GetIndex(indice + 12), (byte)IntConstants.GetIndex(indice + 16));
            label.Location = new Point(IntConstants.GetIndex(indice + 20), IntConstants.GetIndex(indice + 24));
            label.Name = StringTable.GetString(nome);
            label.Size = new Size(IntConstants.GetIndex(indice + 28), IntConstants.GetIndex(indice + 32));
            label.TabIndex = IntConstants.GetIndex(indice + 36);
            label.Text = StringTable.GetString(texto);
        }

        /// <summary>
        /// The z-order loop gives ordem[i] the value at 165696 + i*4, so lblCopyright (i = 12)
        /// reads 165744. The next slot, 165748, holds the ResumeLayout flag.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                lblAppName = new Label();
                lblLegenda1 = new Label();
                lblLegenda2 = new Label();
                lblLegenda3 = new Label();
                lblVersaoLocal = new Label();
                lblVersaoDB = new Label();
                lblLegenda4 = new Label();
                lblLegenda5 = new Label();
                lblLegenda6 = new Label();
                lblServidor = new Label();
                lblInstancia = new Label();
                lblLegenda7 = new Label();
                lblCopyright = new LabelControl();
                SuspendLayout();

                ConfigurarRotulo(lblAppName, 165156, 156112, 251263);
                ConfigurarRotulo(lblLegenda1, 165196, 4643, 251286);
                ConfigurarRotulo(lblLegenda2, 165236, 10122, 251311);
                ConfigurarRotulo(lblLegenda3, 165276, 10245, 251332);
                ConfigurarRotulo(lblVersaoLocal, 165316, 251371, 7009);
                ConfigurarRotulo(lblVersaoDB, 165356, 251396, 7009);
                ConfigurarRotulo(lblLegenda4, 165396, 6376, 251419);
                ConfigurarRotulo(lblLegenda5, 165436, 10267, 251452);
                ConfigurarRotulo(lblLegenda6, 165476, 16501, 251485);
                ConfigurarRotulo(lblServidor, 165516, 251502, 7009);
                ConfigurarRotulo(lblInstancia, 165556, 205238, 7009);
                ConfigurarRotulo(lblLegenda7, 165596, 9974, 177343);

                lblCopyright.AllowHtmlString = IntConstants.GetIndex(165636) != 0;
                lblCopyright.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetSingle(165640), (FontStyle)IntConstants.GetIndex(165644), (GraphicsUnit)IntConstants.GetIndex(165648), (byte)IntConstants.GetIndex(165652));
                lblCopyright.Appearance.TextOptions.WordWrap = (WordWrap)IntConstants.GetIndex(165656);
                lblCopyright.Location = new Point(IntConstants.GetIndex(165660), IntConstants.GetIndex(165664));
                lblCopyright.Name = StringTable.GetString(251523);
                lblCopyright.Size = new Size(IntConstants.GetIndex(165668), IntConstants.GetIndex(165672));
                lblCopyright.TabIndex = IntConstants.GetIndex(165676);

                AutoScaleDimensions = new SizeF(IntConstants.GetSingle(165680), IntConstants.GetSingle(165684));
                ClientSize = new Size(IntConstants.GetIndex(165688), IntConstants.GetIndex(165692));
                Controls.Add(lblCopyright);
                Controls.Add(lblInstancia);
                Controls.Add(lblLegenda7);
                Controls.Add(lblServidor);
                Controls.Add(lblLegenda6);
                Controls.Add(lblLegenda5);
                Controls.Add(lblLegenda4);
                Controls.Add(lblVersaoDB);
                Controls.Add(lblVersaoLocal);
                Controls.Add(lblLegenda3);
                Controls.Add(lblLegenda2);
                Controls.Add(lblLegenda1);
                Controls.Add(lblAppName);
                Name = StringTable.GetString(251544);
                Text = StringTable.GetString(251561);
                Load += new EventHandler(frmSobre_Load);

                Control[] ordem =
                {
                    lblAppName, lblLegenda1, lblLegenda2, lblLegenda3, lblVersaoLocal, lblVersaoDB, lblLegenda4,
                    lblLegenda5, lblLegenda6, lblServidor, lblLegenda7, lblInstancia, lblCopyright
                };
                for (int i = 0; i < ordem.Length; i++)
                {
                    Controls.SetChildIndex(ordem[i], IntConstants.GetIndex(165696 + i * 4));
                }

                ResumeLayout(IntConstants.GetIndex(165748) != 0);
                PerformLayout();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
