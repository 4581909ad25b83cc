/*
 * Lets the user rename a grid column. The constructor keeps the given GridColumn, shows its
 * current caption in a label and places the form with Util.FormatoForm. Either button copies the
 * text box into the column's Caption and sets DialogResult to OK, which closes the form when it
 * was opened with ShowDialog. Handler errors are logged and then rethrown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Singletons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Gestor
{
    public class frmAlterarNomeColuna : XtraForm
    {
        DevExpress.XtraGrid.Columns.GridColumn coluna;
        private IContainer components;
        private Label txtCaption;
        private TextEdit txtTraducao;
        private SimpleButton btnAplicar;
        private SimpleButton btnConfirmar;

        public frmAlterarNomeColuna()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets coluna, which both click handlers dereference.
        /// </summary>
        public frmAlterarNomeColuna(GridColumn coluna, Point formLocation)
        {
            InitializeComponent();

            this.coluna = coluna;

            // This runs after InitializeComponent, so it replaces the label's designer text with
            // the live caption.
            txtCaption.Text = coluna.Caption;

            Util.FormatoForm(this, formLocation);
        }

        /// <summary>
        /// Applies the typed name and closes with OK just like the apply button.
        /// </summary>
        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                coluna.Caption = txtTraducao.Text;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ExceptionLogger.MensagemErro(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The caption is changed on the column object itself, so the grid sees the new name
        /// without extra copying.
        /// </summary>
        private void BtnAplicar_Click(object sender, EventArgs e)
        {
            try
            {
                coluna.Caption = txtTraducao.Text;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            { 
                ExceptionLogger.MensagemErro(ex, this, sender, e);
                throw;
            }
        }
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {

                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                // Base disposal runs last and releases the controls added to Controls.
                base.Dispose(disposing);
            }
            catch (Exception ex)
            { 
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// BeginInit and SuspendLayout are paired with EndInit and ResumeLayout, so every property
        /// is applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                txtCaption = new Label();
                txtTraducao = new TextEdit();
                btnAplicar = new SimpleButton();
                btnConfirmar = new SimpleButton();
                ((ISupportInitialize)(txtTraducao.Properties)).BeginInit();
                SuspendLayout();

                txtCaption.AutoSize = IntConstants.GetIndex(87876) != 0;
                txtCaption.Location = new Point(IntConstants.GetIndex(87880), IntConstants.GetIndex(87884));
                txtCaption.Name = StringTable.GetString(156112);
                txtCaption.Size = new Size(IntConstants.GetIndex(87888), IntConstants.GetIndex(87892));
                txtCaption.TabIndex = IntConstants.GetIndex(87896);
                txtCaption.Text = StringTable.GetString(156131);

                txtTraducao.Location = new Point(IntConstants.GetIndex(87900), IntConstants.GetIndex(87904));
                txtTraducao.Name = StringTable.GetString(156146);
                txtTraducao.Size = new Size(IntConstants.GetIndex(87908), IntConstants.GetIndex(87912));
                txtTraducao.TabIndex = IntConstants.GetIndex(87916);

                btnAplicar.Location = new Point(IntConstants.GetIndex(87920), IntConstants.GetIndex(87924));
                btnAplicar.Name = StringTable.GetString(7574);
                btnAplicar.Size = new Size(IntConstants.GetIndex(87928), IntConstants.GetIndex(87932));
                btnAplicar.TabIndex = IntConstants.GetIndex(87936);
                btnAplicar.Text = StringTable.GetString(56606);
                btnAplicar.Click += new EventHandler(BtnAplicar_Click);

                btnConfirmar.Location = new Point(IntConstants.GetIndex(87940), IntConstants.GetIndex(87944));
                btnConfirmar.Name = StringTable.GetString(6462);
                btnConfirmar.Size = new Size(IntConstants.GetIndex(87948), IntConstants.GetIndex(87952));
                btnConfirmar.TabIndex = IntConstants.GetIndex(87956);
                btnConfirmar.Text = StringTable.GetString(6485);
                btnConfirmar.Click += new EventHandler(BtnConfirmar_Click);

                AutoScaleDimensions = new SizeF(IntConstants.GetSingle(87960), IntConstants.GetSingle(87964));
                AutoScaleMode = (AutoScaleMode)IntConstants.GetIndex(87968);
                ClientSize = new Size(IntConstants.GetIndex(87972), IntConstants.GetIndex(87976));
                Controls.Add(btnConfirmar);
                Controls.Add(btnAplicar);
                Controls.Add(txtTraducao);
                Controls.Add(txtCaption);
                FormBorderStyle = (FormBorderStyle)IntConstants.GetIndex(87980);
                MaximizeBox = IntConstants.GetIndex(87984) != 0;
                MinimizeBox = IntConstants.GetIndex(87988) != 0;
                Name = StringTable.GetString(156165);
                Text = StringTable.GetString(156206);
                ((ISupportInitialize)(txtTraducao.Properties)).EndInit();
                ResumeLayout(IntConstants.GetIndex(87992) != 0);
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
