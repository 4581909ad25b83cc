/*
 * Edits a Familia record on a JanelaPadrao window. InitializeComponent binds the controls to the
 * inherited bsDados source typed as Familia, so they follow that source's current item. Errors
 * during setup, key handling or disposal are logged through ExceptionLogger and then rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public class frmFamilia : JanelaPadrao
    {
        public frmFamilia()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls already exist when the form is
            // passed to Apply.
            StaticHolder017.Apply(this, StringTable.GetString(39554));
        }

        private void frmFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    IContainer container = components;
                    container.Dispose();
                }
                // The base form is disposed even when components is null.
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// All BeginInit calls come before any property is set, and their EndInit calls come after,
        /// so initialization is batched.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                ckIntegraEmpresaDestino = new global::DevExpress.XtraEditors.CheckEdit();
                label4 = new Label();
                edtEmpresaDestino = new global::DevExpress.XtraEditors.TextEdit();
                lblCodigo = new global::DevExpress.XtraEditors.LabelControl();
                labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
                ((global::System.ComponentModel.ISupportInitialize)bsDados).BeginInit();
                ((global::System.ComponentModel.ISupportInitialize)barra).BeginInit();
                ((global::System.ComponentModel.ISupportInitialize)ckIntegraEmpresaDestino.Properties).BeginInit();
                ((global::System.ComponentModel.ISupportInitialize)edtEmpresaDestino.Properties).BeginInit();
                SuspendLayout();
                bsDados.DataSource = typeof(Familia);
                ckIntegraEmpresaDestino.DataBindings.Add(new Binding("EditValue", bsDados, "IntegraEmpresaDestino", true));
                ckIntegraEmpresaDestino.Location = new Point(16, 19);
                ckIntegraEmpresaDestino.Name = "ckIntegraEmpresaDestino";
                ckIntegraEmpresaDestino.Properties.Caption = "IntegraEmpresaDestino";
                ckIntegraEmpresaDestino.Size = new Size(192, 20);
                ckIntegraEmpresaDestino.TabIndex = 0;
                label4.AutoSize = true;
                label4.Location = new Point(207, 21);
                label4.Name = "label4";
                label4.Size = new Size(249, 15);
                label4.TabIndex = 1;
                label4.Text = "Empresa Destino para integração de Produtos";
                edtEmpresaDestino.DataBindings.Add(new Binding("Text", bsDados, "IntegraEmpresaDestinoId", true));
                edtEmpresaDestino.Location = new Point(150, 40);
                edtEmpresaDestino.Name = "edtEmpresaDestino";
                edtEmpresaDestino.Properties.CharacterCasing = CharacterCasing.Upper;
                edtEmpresaDestino.Size = new Size(100, 20);
                edtEmpresaDestino.TabIndex = 3;
                lblCodigo.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
                lblCodigo.Appearance.ImageAlign = ContentAlignment.MiddleCenter;
                lblCodigo.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
                lblCodigo.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
                lblCodigo.DataBindings.Add(new Binding("Text", bsDados, "Id", true, DataSourceUpdateMode.Never));
                lblCodigo.Location = new Point(12, 9);
                lblCodigo.Name = "lblCodigo";
                lblCodigo.Size = new Size(20, 21);
                lblCodigo.TabIndex = 3;
                lblCodigo.Text = "###";
                labelControl1.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
                labelControl1.Location = new Point(152, 24);
                labelControl1.Name = "labelControl1";
                labelControl1.Size = new Size(81, 14);
                labelControl1.TabIndex = 4;
                labelControl1.Text = "Empresa Destino";
                AutoScaleDimensions = new SizeF(6f, 13f);
                ClientSize = new Size(800, 650);
                Controls.Add(lblCodigo);
                Controls.Add(labelControl1);
                Controls.Add(ckIntegraEmpresaDestino);
                Controls.Add(label4);
                Controls.Add(edtEmpresaDestino);
                base.Name = "frmFamilia";
                StartPosition = FormStartPosition.CenterScreen;
                Text = "Cadastro de Família";
                base.KeyDown += new KeyEventHandler(frmFamilia_KeyDown);
                Controls.SetChildIndex(edtEmpresaDestino, 0);
                Controls.SetChildIndex(label4, 0);
                Controls.SetChildIndex(ckIntegraEmpresaDestino, 0);
                Controls.SetChildIndex(labelControl1, 0);
                Controls.SetChildIndex(lblCodigo, 0);
                ((global::System.ComponentModel.ISupportInitialize)bsDados).EndInit();
                ((global::System.ComponentModel.ISupportInitialize)barra).EndInit();
                ((global::System.ComponentModel.ISupportInitialize)ckIntegraEmpresaDestino.Properties).EndInit();
                ((global::System.ComponentModel.ISupportInitialize)edtEmpresaDestino.Properties).EndInit();
                ResumeLayout(false);
                PerformLayout();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private IContainer components;
        private global::DevExpress.XtraEditors.CheckEdit ckIntegraEmpresaDestino;
        private Label label4;
        /// <summary>
        /// Writes IntegraEmpresaDestinoId as text, with input forced to upper case.
        /// </summary>
        private global::DevExpress.XtraEditors.TextEdit edtEmpresaDestino;
        /// <summary>
        /// Its binding uses DataSourceUpdateMode.Never, so the displayed Id is never written back
        /// to the record.
        /// </summary>
        private global::DevExpress.XtraEditors.LabelControl lblCodigo;
        private global::DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
